/*
 * Queues a self-closing actionbuttonfailed element into the shared outbox to report the failure.
 */
using System;
namespace ModelSolver {
public class IPC_Out_ActionButtonFailed {
	//..........................................................................
	private static string nl = Environment.NewLine; 
	//--------------------------------------------------------------------------
	public static void Make() {
		// Ends with Environment.NewLine, not the fixed CRLF used by some other output builders.
		string Fail = "<actionbuttonfailed/>" +  nl;
		IPC_OutBox.AddContent(Fail);
	}
//------------------------------------------------------------------------------
} }
