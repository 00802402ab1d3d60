/*
 * Shows an incoming general message in a message box, with a label in front.
 */
using System.Windows.Forms;

namespace ModelSolver {
	public class IPC_In_GeneralMessage {
		public static void Add(PData PD) {
			string Text = "General Message : " + PD.Content;
			MsgBox.Show(Text);
		}
	//---------------------------------------
	}
}
