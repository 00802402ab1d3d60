/*
 * Registers the setpipeinterval element, allowed any number of times, whose text goes to
 * IPC_In_SetPipeInterval.AddInterval; its close tag has no callout.
 */
namespace ModelSolver
{
	public class S_SetPipeInterval
	{
		public static void Make()
		{
			new STag("setpipeinterval", STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(IPC_In_SetPipeInterval.AddInterval));
			new STag("/setpipeinterval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		}
	}
}
