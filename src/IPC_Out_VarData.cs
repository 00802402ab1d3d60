/*
 * Wraps a variable's data text in vardata tags, each followed by a CRLF line break, and queues the
 * message on the outbox.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		IPC_Out_VarData
	//##
	//################################################################
	public class IPC_Out_VarData
	{
		private static string nl = "\r\n";
		public static void Make(string VarData)
		{
			string Open = "<vardata>" + nl;
			string Close = "</vardata>" + nl;

			IPC_OutBox.AddContent(Open + VarData + Close);
		}
	}
}
