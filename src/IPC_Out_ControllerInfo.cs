using System;
using System.Windows.Forms;


namespace ModelSolver
{
public class IPC_Out_ControllerInfo
{
static string nl = System.Environment.NewLine; //Notepad uses both characters as one return
//..................................................................
public static void Make (string Content)
	{
	// Passes the text through as it is, with a newline added.
	IPC_OutBox.AddContent(Content + nl);
	}//EndMake
	
	
}//EndClass
}//EndNamespace
