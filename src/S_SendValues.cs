namespace ModelSolver
{
	/// <summary>
	/// Summary description for S_SendValues.
	/// </summary>
	public class S_SendValues
	{
		/// <summary>
		/// Registers the empty "sendvalues/" tag, which may appear any number of times.
		/// </summary>
		public static void Make()
		{
			new STag("sendvalues/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (IPC_In_SendValues.Empty));
		}
	}
}
