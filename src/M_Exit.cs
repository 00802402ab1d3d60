/*
 * Builds the Exit menu item and publishes it through the static Instance field; clicking it calls
 * Application.Exit. Instance stays null until Create has run, so Create must come before any read
 * of it.
 */
using System;
using System.Windows.Forms;
namespace ModelSolver {
public class M_Exit {
	public static MenuItem Instance;
	public M_Exit() {
		Instance = new MenuItem();
		Instance.Text = "Exit";
		Instance.Click += new EventHandler(OnClick);
	}
	// ..........................................................................
	private void OnClick(Object Obj, EventArgs EA) {
		Application.Exit();
	}
	// ..........................................................................
	public static void Create() {
		new M_Exit();
	}
//------------------------------------------------------------------------------
} }
