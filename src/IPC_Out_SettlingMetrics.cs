/*
 * Wraps content the caller has already formatted in a settlingmetrics element, ends it with CRLF
 * and adds the text to IPC_OutBox.
 */
namespace ModelSolver
{
	/// <summary>
	/// Summary description for IPC_Out_SettlingMetrics.
	/// </summary>
	public class IPC_Out_SettlingMetrics
	{
		private static string NL = "\r\n";

		public static void Make(string Content)
		{
			string ElementOpen = "<settlingmetrics>";
			string ElementClose = "</settlingmetrics>" + NL;
			IPC_OutBox.AddContent (ElementOpen + Content + ElementClose);
		}
	}
}
