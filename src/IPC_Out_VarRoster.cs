using System.Text;
namespace ModelSolver {
/// <summary>
/// Collects variable names until Send is called.
/// </summary>
public class IPC_Out_VarRoster {
	//..........................................................................
	private static  string nl = "\r\n"; 
	//..........................................................................
	public static void Make(string VarArg) {
		Vars.Append(OpenVar + VarArg + CloseVar);
	}
	// ..........................................................................
	public static void Send() {
		string Open  = "<varroster>" + nl;
		string Close = "</varroster>" + nl;
		IPC_OutBox.AddContent(Open + Vars.ToString() + Close);
		// Cleared once sent, so the next roster lists each name once.
		Vars.Length = 0;
	}
	// ..........................................................................
	private static StringBuilder Vars = new StringBuilder(10000);
	private static string OpenVar  =  "<var>";
	private static string CloseVar =  "</var>" + nl; 
//------------------------------------------------------------------------------
} }
