/*
 * Collects curve names into one shared static buffer, each wrapped in a curve element. Send wraps
 * the whole buffer in a curveroster element, queues it to the outbox and empties the buffer. Make
 * may be called any number of times before each Send.
 */
using System.Text;
namespace ModelSolver {
public class IPC_Out_CurveRoster {
	//..........................................................................
	private static  string nl = "\r\n"; 
	//..........................................................................
	public static void Make(string VarArg) {
		// Example: Make("Flow") appends <curve>Flow</curve> followed by CRLF.
		Vars.Append(OpenVar + VarArg + CloseVar);
	}
	// ..........................................................................
	public static void Send() {
		string Open  = "<curveroster>" + nl;
		string Close = "</curveroster>" + nl;
		IPC_OutBox.AddContent(Open + Vars.ToString() + Close);
		// Cleared once sent, so the next roster lists each name once.
		Vars.Length = 0;
	}
	// ..........................................................................
	private static StringBuilder Vars = new StringBuilder(10000);
	private static string OpenVar  =  "<curve>";
	/// <summary>
	/// CloseVar uses nl. Static fields initialize in textual order, and nl is declared above, so it
	/// is already set here.
	/// </summary>
	private static string CloseVar =  "</curve>" + nl; 
//------------------------------------------------------------------------------
} }
