/*
 * Callouts for the equations element that do nothing on open or close.
 */
namespace ModelSolver
{
	public class C_Equations
	{
		public static void Open ( PData PD)
		{
		}

		public static void Close ( PData PD)
		{
		}
	}
}
