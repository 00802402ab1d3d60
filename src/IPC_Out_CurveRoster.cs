using System.Text;
namespace ModelSolver {
/// <summary>
/// Collects curve names until Send is called.
/// </summary>
public class IPC_Out_CurveRoster {
	//..........................................................................
	private static  string nl = "\r\n"; 
	//..........................................................................
	public static void Make(string VarArg) {
		Vars.Append(OpenVar + VarArg + CloseVar);
	}
	// ..........................................................................
	public static void Send() {
		string Open  = "<curveroster>" + nl;
		string Close = "</curveroster>" + nl;
		// Vars is never cleared, so every Send repeats all the names added since start-up.
		IPC_OutBox.AddContent(Open + Vars.ToString() + Close);
	}
	// ..........................................................................
	private static StringBuilder Vars = new StringBuilder(10000);
	private static string OpenVar  =  "<curve>";
	private static string CloseVar =  "</curve>" + nl; 
//------------------------------------------------------------------------------
} }
