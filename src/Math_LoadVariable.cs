/*
 * Pushes a variable's current value onto MathStack, looking the variable up only once.
 */
namespace ModelSolver
{
	public class Math_LoadVariable : Math_Base
	{
		Var_Base Var;
		public string Name;

		public Math_LoadVariable ()
		{
		}

		public override void Calc ( RunData RD)
		{
			if ( Var == null)
			{
				// Get receives only RD, so the name travels in RD.Variable. Once Var is cached, a
				// later change to Name has no effect.
				RD.Variable = Name;

				Var = Var_Base_RunTime.Get ( RD);
			}
			MathStack.Push ( RD, Var.Val);
		}
	}
}
