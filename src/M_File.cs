/*
 * Builds the File menu, running M_Exit.Create first so that M_Exit.Instance is set before it is
 * added.
 */
using System.Windows.Forms;
namespace ModelSolver {
public class M_File {
	public static MenuItem Instance;
	public static void Create() {		
		Instance = new MenuItem();
		Instance.Text = "File";
		M_Exit.Create();
		Instance.MenuItems.Add(M_Exit.Instance);
	}
//------------------------------------------------------------------------------
} }
