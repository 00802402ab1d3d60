/*
 * Copies settings read from an INI document straight into INI_Manager's static fields as each
 * element arrives. Open and Close do nothing, so nothing is buffered, and a repeated element
 * overwrites the earlier value.
 */
namespace ModelSolver
{
	public class C_INI
	{
		public static void Open ( PData PD)
		{
		}

		public static void AddWindowTop ( PData PD)
		{
			// The cast fits GetNumber's result into the int field.
			INI_Manager.WindowTop = (int) CTools.GetNumber ( PD);
		}

		public static void AddWindowLeft ( PData PD)
		{
			INI_Manager.WindowLeft = (int) CTools.GetNumber ( PD);
		}

		public static void AddWindowHigh ( PData PD)
		{
			INI_Manager.WindowHigh = (int) CTools.GetNumber ( PD);
		}


		public static void AddWindowWide ( PData PD)
		{
			INI_Manager.WindowWide = (int) CTools.GetNumber ( PD);
		}

		public static void AddWindowState ( PData PD)
		{
			INI_Manager.WindowState = (int) CTools.GetNumber ( PD);
		}

		public static void AddPipeInterval ( PData PD)
		{
			INI_Manager.PipeInterval = (int) CTools.GetNumber ( PD);
		}

		public static void AddHideWindow ( PData PD)
		{
			INI_Manager.HideWindow = CTools.GetBool ( PD);
		}


		public static void Close ( PData PD)
		{
		}
	}
}
