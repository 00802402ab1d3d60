/*
 * Registers the empty requestcurveroster/ tag, marked ANYNUMBER, which calls
 * IPC_In_RequestCurveRoster.Empty.
 */
namespace ModelSolver
{	
	public class S_RequestCurveRoster
	{
		public static void Make()
		{
			new STag("requestcurveroster/", 
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_RequestCurveRoster.Empty));									
		}
	}
}
