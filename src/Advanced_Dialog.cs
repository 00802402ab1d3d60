/*
 * Builds a fixed-size modal window whose five advanced pages sit in a tab control filling the
 * client area, with a single OK button on a bottom panel. The control box is hidden, so setting
 * DialogResult on the button is what lets a click close the dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
	public class Advanced_Dialog : Form
	{
		public Advanced_Dialog()
		{
			Text = AppMain.AppName + " - Advanced";
			StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(610, 420);
			MaximizeBox = false;
			MinimizeBox = false;
			ControlBox = false;
			ShowInTaskbar = false;		
	
			TabControl TC = new TabControl();
			TC.Parent = this;
			TC.Dock = DockStyle.Fill;
			TC.Multiline = true;
			
			TC.Controls.Add(new Advanced_CommandLine());
			TC.Controls.Add(new Advanced_Pipe());
			TC.Controls.Add(new Advanced_INI());
			TC.Controls.Add(new Advanced_Messages());
			TC.Controls.Add(new Advanced_Parsing());
			
			Panel Panel = new Panel();
			Panel.Parent = this;
			// Only the height counts: docking to the bottom stretches the panel to the form's
			// width. Being added after the fill-docked tabs, it is docked first, so the tabs fill
			// only the space above it.
			Panel.Size = new Size(0, 40);
			Panel.Dock = DockStyle.Bottom;
			
			Button Button = new Button();
			Button.Parent = Panel;
			Button.Text = "OK";
			Button.Size = new Size(70, 20);
			Button.Location = new Point(50, 10);
			Button.DialogResult = DialogResult.OK;
		}
	}
}
