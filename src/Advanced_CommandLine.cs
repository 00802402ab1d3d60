/*
 * Tab page that shows what the program was started with: the command-line content, its XML
 * argument and model from CommandLine, plus the pipe ID from IPC_Pipe. Each value is read once,
 * when the page is built.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
	public class Advanced_CommandLine : TabPage
	{
		public Advanced_CommandLine()
		{
			Text = " Command Line ";

			Label tmpLabel1 = new Label();
			tmpLabel1.Parent = this;
			tmpLabel1.Location = new Point(20, 10); // left, top
			// The first two labels have a fixed 360×50 size so long values can wrap, while the
			// last two AutoSize to a single line.
			tmpLabel1.Size = new Size(360, 50); // width, height
			tmpLabel1.Text = "Content : " + CommandLine.Content;

			Label tmpLabel2 = new Label();
			tmpLabel2.Parent = this;
			tmpLabel2.Location = new Point(20, 70); // left, top
			tmpLabel2.Size = new Size(360, 50); // width, height
			tmpLabel2.Text = "XML : " + CommandLine.Arg1;

			Label tmpLabel3 = new Label();
			tmpLabel3.Parent = this;
			tmpLabel3.Location = new Point(20, 130); // left, top
			tmpLabel3.AutoSize = true;
			tmpLabel3.Text = "Model : " + CommandLine.Model;

			Label tmpLabel4 = new Label();
			tmpLabel4.Parent = this;
			tmpLabel4.Location = new Point(20, 150); // left, top
			tmpLabel4.AutoSize = true;
			tmpLabel4.Text = "Pipe ID : " + IPC_Pipe.GetID();
		}
	}
}
