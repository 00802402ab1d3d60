// If Element names are type TAG, the correponding callout in the Controller can be replaced.
// Note that in this case, no callout can be made to a callout.
namespace ModelSolver
{
	/// <summary>
	/// Summary description for S_RequestValuesFrame.
	/// </summary>
	public class S_RequestValuesFrame
	{
		/// <summary>
		/// Registers the empty "requestvaluesframe/" tag; it may be repeated and has no content.
		/// </summary>
		public static void Make()
		{
			new STag("requestvaluesframe/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (IPC_In_RequestValuesFrame.Empty));
		}
	}
}
