/*
 * Registers setpipeid, whose text goes to IPC_In_SetPipeID.AddID, and its closing tag, which has
 * no callout.
 */
namespace ModelSolver
{	
	public class S_SetPipeID
	{
		public static void Make()
		{
			new STag("setpipeid", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_SetPipeID.AddID));
			
			new STag("/setpipeid", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
		}
	}
}
