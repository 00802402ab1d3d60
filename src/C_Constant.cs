/*
 * Builds one constant per element: Open makes a new one, then its global name and its numeric
 * value are added.
 */
namespace ModelSolver
{
	public class C_Constant
	{
		// The constant being processed.
		static Var_Constant V;

		public static void Open ( PData PD)
		{
			V = new Var_Constant ();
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
