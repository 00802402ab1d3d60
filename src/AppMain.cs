using System;
using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>
	/// Program entry. The main window loads its settings, builds itself and, once the message loop
	/// is idle, parses the command line and the model and opens the pipe.
	/// </summary>
	public class AppMain
	{
		public static string AppName = "Model Solver";

		[STAThread]
		public static void Main()
		{
			Application.Run(new MainWindow());
		}
	}
}
