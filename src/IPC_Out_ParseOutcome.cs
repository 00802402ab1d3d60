/*
 * Queues a parseoutcome element on IPC_OutBox holding an empty done or failed tag, for example
 * <parseoutcome><failed/></parseoutcome> followed by CR LF.
 */
namespace ModelSolver {
	public class IPC_Out_ParseOutcome {
		private static string nl = "\r\n";
		private static string Open = "<parseoutcome>";
		private static string Close = "</parseoutcome>" + nl;
	//----------------------------------------------------
		public static void Done() {
			IPC_OutBox.AddContent(Open + "<done/>" + Close);
		}
	//-------------------------------------------------------
		public static void Failed() {
			IPC_OutBox.AddContent(Open + "<failed/>" + Close);
		}
	//--------------------------------------------------------
	}
}
