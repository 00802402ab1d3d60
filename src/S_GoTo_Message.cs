// If Element names are type TAG, the correponding callout in the Controller can be replaced.
// Note that in this case, no callout can be made to a callout.
namespace ModelSolver
{
	/// <summary>
	/// S_GoTo_Message.
	/// </summary>
	public class S_GoTo_Message
	{
		/// <summary>
		/// Registers the goto message. It must carry exactly one solutionint and exactly one
		/// displayint.
		/// </summary>
		public static void Make()
		{
			new STag("goto", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (IPC_In_GoTo.Open));
			new STag("solutionint", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
				new STag.CalloutDelegate (IPC_In_GoTo.AddSolutionInt));
			new STag("/solutionint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("displayint", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
				new STag.CalloutDelegate (IPC_In_GoTo.AddDisplayInt));
			new STag("/displayint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("/goto", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
				new STag.CalloutDelegate (IPC_In_GoTo.Close));
		}
	}
}
