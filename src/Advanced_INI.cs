using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>
	/// Tab page listing the settings that INI_Manager keeps in the INI file.
	/// </summary>
	public class Advanced_INI : TabPage
	{
		public Advanced_INI()
		{
			Text = " INI ";

			Label tmpLabel1 = new Label();
			tmpLabel1.Parent = this;
			tmpLabel1.Location = new Point(20, 10); // left, top
			tmpLabel1.AutoSize = true;
			tmpLabel1.Text = "Window Top : " + INI_Manager.WindowTop
				+ "\nWindow Left : " + INI_Manager.WindowLeft
				+ "\nWindow High : " + INI_Manager.WindowHigh
				+ "\nWindow Wide : " + INI_Manager.WindowWide
				+ "\nWindow State : " + INI_Manager.WindowState
				+ "\nPipe Interval : " + INI_Manager.PipeInterval
				+ "\nHide Window : " + INI_Manager.HideWindow;
		}
	}
}
