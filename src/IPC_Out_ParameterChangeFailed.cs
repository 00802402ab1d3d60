/*
 * Queues an empty parameterchangefailed tag, ended by CR LF, on IPC_OutBox.
 */
namespace ModelSolver {
	public class IPC_Out_ParameterChangeFailed {
		public static void Report() {
			string nl = "\r\n";
			IPC_OutBox.AddContent("<parameterchangefailed/>" + nl);
		}
	//--------------------------------------------
	}
}
