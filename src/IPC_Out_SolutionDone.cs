/*
 * Queues an empty solutiondone tag, ended by CR LF, on the outbox.
 */
namespace ModelSolver
{
	public class IPC_Out_SolutionDone
	{
		public static void Report()
		{
			string EOL = "\r\n";

			IPC_OutBox.AddContent
				("<solutiondone/>" + EOL);
		}
	}
}
