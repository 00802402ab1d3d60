// If Element names are type TAG, the correponding callout in the Controller can be replaced.
// Note that in this case, no callout can be made to a callout.
namespace ModelSolver
{
	/// <summary>
	/// Summary description for S_RequestCurves.
	/// </summary>
	public class S_RequestCurves
	{
		/// <summary>
		/// Registers the empty "requestcurves/" tag, which may appear any number of times.
		/// </summary>
		public static void Make()
		{
			new STag("requestcurves/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (IPC_In_RequestCurves.Empty));
		}
	}
}
