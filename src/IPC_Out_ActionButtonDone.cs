using System;
using System.Windows.Forms;


namespace ModelSolver
{
public class IPC_Out_ActionButtonDone
{
static string nl = System.Environment.NewLine; //Notepad uses both characters as one return
//..................................................................
public static void Make ()
	{
	// Tells the controller that the action button work has finished.
	string Content = "<actionbuttondone/>" + nl;
	IPC_OutBox.AddContent(Content);
	}//EndMake
}//EndClass
}//EndNamespace
