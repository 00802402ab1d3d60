namespace ModelSolver
{
	/// <summary>
	/// Summary description for IPC_Out_SettleStopped.
	/// </summary>
	public class IPC_Out_SettleStopped
	{
		/// <summary>
		/// Queues an empty settlestopped message, ending with CRLF.
		/// </summary>
		public static void Report()
		{
			string NL = "\r\n";
			IPC_OutBox.AddContent ("<settlestopped/>" + NL);

		}
	}

}
