//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================
using System.Windows.Forms;


namespace ModelSolver
{
public class IPC_Out_ImplicitData
{
/// <summary>
/// A fixed CRLF rather than Environment.NewLine, so the output is the same on every platform.
/// </summary>
static string nl = "\r\n"; //Notepad uses both characters as one return

//..................................................................
public static void Make(string VarData)
	{
	string Open = "<implicitdata>" + nl;
	string Close = "</implicitdata>" + nl;
	// VarData is inserted as-is between the tags and queued as one string. The caller must pass
	// text that is already valid inside implicitdata.
	IPC_OutBox.AddContent(Open + VarData + Close);
	}//EndMake
}//EndClass

//======================================================================================
}//EndNamespace
