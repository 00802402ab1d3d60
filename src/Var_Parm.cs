namespace ModelSolver
{
	public class Var_Parm : Var_Base
	{
		/// <summary>
		/// The type is what the parameter roster lists; a parameter is what setvalue changes.
		/// </summary>
		public Var_Parm()
		{
			AddType("Parameter");
			CanChangeValue = true;
		}
	}
}
