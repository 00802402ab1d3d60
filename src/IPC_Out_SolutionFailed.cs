/*
 * Queues an empty solutionfailed tag, ended by CRLF, in IPC_OutBox.
 */
namespace ModelSolver
{
	public class IPC_Out_SolutionFailed
	{
		public static void Report ()
		{
			string NL = "\r\n";

			IPC_OutBox.AddContent ( "<solutionfailed/>" + NL);
		}
	}
}
