/*
 * Registers requestcurvedatabyname, whose text goes to IPC_In_RequestCurveDataByName.Open, and its
 * closing tag, which has no callout.
 */
namespace ModelSolver
{	
	public class S_RequestCurveDataByName
	{
		public static void Make()
		{
			new STag("requestcurvedatabyname", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ANYNUMBER,		
				new STag.CalloutDelegate(IPC_In_RequestCurveDataByName.Open));

			new STag("/requestcurvedatabyname", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);									
		}
	}
}
