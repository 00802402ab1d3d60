using System.Drawing;

namespace ModelSolver
{
	/// <summary>
	/// The program ships no icon file, so the system's application icon serves as its icon.
	/// </summary>
	public class ResourceManager
	{
		public static Icon GetAppIcon()
		{
			return SystemIcons.Application;
		}
	}
}
