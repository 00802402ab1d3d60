namespace ModelSolver {
/// <summary>
/// Queues the settle done notice in the outbox.
/// </summary>
public class IPC_Out_SettleDone {
	//--------------------------------------------------------------------------
	public static void Report() {
		string nl = "\r\n"; 
		IPC_OutBox.AddContent("<settledone/>" +  nl);
	}
	
//------------------------------------------------------------------------------
} }
