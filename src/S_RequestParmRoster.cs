/*
 * Defines the self-closing requestparmroster tag, which may repeat and is handled by
 * IPC_In_RequestParmRoster.Empty.
 */
namespace ModelSolver
{
	public class S_RequestParmRoster
	{
		public static void Make ()
		{
			new STag
			(
				"requestparmroster/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate ( IPC_In_RequestParmRoster.Empty)
			);
		}
	}
}
