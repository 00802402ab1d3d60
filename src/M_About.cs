/*
 * Each Create builds an About menu item and stores it in the static Instance field. Clicking that
 * item shows a modal AboutDialogBox.
 */
using System;
using System.Windows.Forms;



namespace ModelSolver
{
public class M_About
{
public static MenuItem Instance;
public M_About()
 {
 Instance=new MenuItem();
 Instance.Text="About";
 Instance.Click+=new EventHandler(OnClick);
 } // constructor
void OnClick(object Obj,EventArgs EA)
{ 
 AboutDialogBox About=new AboutDialogBox();
 About.ShowDialog();
}

public static void Create()
{
new M_About();
} 


} // M_About  
} // ModelSolver
