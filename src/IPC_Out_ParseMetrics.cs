/*
 * Wraps parse-metrics text in parsemetrics tags, each followed by a CRLF line break, and queues
 * the message on the outbox.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		IPC_Out_ParseMetrics
	//##
	//################################################################
	public class IPC_Out_ParseMetrics
	{
		private static string nl = "\r\n";
		public static void Make(string Content)
		{
			string Open = "<parsemetrics>" + nl;
			string Close = "</parsemetrics>" + nl;

			IPC_OutBox.AddContent(Open + Content + Close);
		}
	}
}
