/*
 * Registers the open and close tags of a requestintegraldata element. The open tag may occur any
 * number of times, takes its text and calls the request handler.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		S_RequestIntegralData
	//##
	//################################################################
	public class S_RequestIntegralData 
	{
		public static void Make()
		{
			new STag("requestintegraldata", 
				STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
				IPC_In_RequestIntegralData.Open);
			new STag("/requestintegraldata", 
				STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
				null);
		}
	}
}
