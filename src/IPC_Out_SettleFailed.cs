/*
 * Queues a self-closing settlefailed element, ended by CRLF, into the shared outbox.
 */
namespace ModelSolver {
public class IPC_Out_SettleFailed {
	//--------------------------------------------------------------------------
	public static void Report() {
		string nl = "\r\n"; 
		IPC_OutBox.AddContent("<settlefailed/>" +  nl);
	}
	
//------------------------------------------------------------------------------
} }
