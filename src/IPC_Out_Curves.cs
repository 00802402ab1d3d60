/*
 * Wraps the given curves text in curves tags, each followed by CRLF, and queues the result in
 * IPC_OutBox.
 */
namespace ModelSolver
{
	public class IPC_Out_Curves
	{
		public static void Make ( string Curves)
		{
			string NL = "\r\n";
	
			string Open = "<curves>" + NL;
			string Close = "</curves>" + NL;
			
			IPC_OutBox.AddContent ( Open + Curves + Close);
		}
	}
}
