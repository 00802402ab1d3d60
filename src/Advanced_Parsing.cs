using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>
	/// Tab page showing the metrics of the last model parse.
	/// </summary>
	public class Advanced_Parsing : TabPage
	{
		public Advanced_Parsing()
		{
			Text = " Parsing ";

			Label tmpLabel1 = new Label();
			tmpLabel1.Parent = this;
			tmpLabel1.Location = new Point(20, 10); // left, top
			tmpLabel1.AutoSize = true;
			tmpLabel1.Text = PMetrics.Get();
		}
	}
}
