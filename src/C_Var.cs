/*
 * Builds one variable per element: Open makes a new one, then its global name and its value are
 * added.
 */
namespace ModelSolver
{
	public class C_Var
	{
		// The variable being processed.
		static Var_Var V;

		public static void Open ( PData PD)
		{
			V = new Var_Var ();
		}

		public static void AddName ( PData PD)
		{
			CTools.MakeVariableName ( PD);
			V.AddName ( PD.Var.GlobalName);
		}

		public static void AddVal ( PData PD)
		{
			V.AddVal ( CTools.GetNumber ( PD));
		}
	}
}
