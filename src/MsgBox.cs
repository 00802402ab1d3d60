using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>
	/// Modal message box captioned with the application name.
	/// </summary>
	public class MsgBox
	{
		public static void Show(string Text)
		{
			MessageBox.Show(Text, AppMain.AppName);
		}
	}
}
