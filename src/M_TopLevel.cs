using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>
	/// Builds the main menu. Each item must be created before it is added.
	/// </summary>
	public class M_TopLevel
	{
		public static MainMenu Instance;

		public static void Create()
		{
			Instance = new MainMenu();
			M_File.Create();
			Instance.MenuItems.Add(M_File.Instance);
			M_Advanced.Create();
			Instance.MenuItems.Add(M_Advanced.Instance);
			M_About.Create();
			Instance.MenuItems.Add(M_About.Instance);
		}
	}
}
