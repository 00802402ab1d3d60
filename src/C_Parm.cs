/*
 * Builds one Var_Parm per parm element in the static VP. Open must run first, and then AddName and
 * AddVal fill it in.
 */
namespace ModelSolver
{
	public class C_Parm
	{
		// The parm being processed.
		static Var_Parm VP;

		public static void Open ( PData PD)
		{
			VP = new Var_Parm ();
		}

		public static void AddName ( PData PD)
		{
			CTools.MakeVariableName ( PD);
			VP.AddName ( PD.Var.GlobalName);
		}

		public static void AddVal ( PData PD)
		{
			VP.AddVal ( CTools.GetNumber ( PD));
		}
	}
}
