using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
	public class OKButton : Panel
	{
		public OKButton(Form ParentArg)
		{
			//set parent as the form
			Parent = ParentArg;
			// Width 0 is overridden by bottom docking, which stretches the panel to the form
			// width.
			Size = new Size(0, 40); // width, height
			Dock = DockStyle.Bottom;
			Button tmpButton = new Button();
			tmpButton.Parent = this;
			tmpButton.Text = "OK";
			tmpButton.Size = new Size(70, 20); // width, height
			tmpButton.Location = new Point(50, 10); // left, top
			// Setting DialogResult makes a click close a dialog shown with ShowDialog.
			tmpButton.DialogResult = DialogResult.OK;
		}
	}
}
