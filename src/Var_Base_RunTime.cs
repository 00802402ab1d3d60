using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Run-time twin of Var_Base_Parsing: finds a variable by RD.Variable and throws the RunData
	/// when it cannot. Callers cache the result.
	/// </summary>
	public class Var_Base_RunTime
	{
		public static Var_Base Get(RunData RD)
		{
			foreach (Var_Base V in Var_Base.GetVars())
			{
				if (V.Name == RD.Variable) return V;
			}
			CantFindVariable(RD);
			return null; // not reached: CantFindVariable throws.
		}

		/// <summary>
		/// As Get, but the variable must also be defined, as the source of a copy must.
		/// </summary>
		public static Var_Base GetDefined(RunData RD)
		{
			Var_Base V = Get(RD);
			if (!V.IsDefined) NotDefined(RD);
			return V;
		}

		private static void CantFindVariable(RunData RD)
		{
			RD.Error = "Can't find this variable : " + RD.Variable;
			RD.ErrorNo = "26210";
			RD.Comment = "A variable has been referenced in a define statement or something equivalent, but the variable doesn't exist. The name may be malformed. Or the variable may actually not exist.";
			throw RD;
		}

		private static void NotDefined(RunData RD)
		{
			RD.Error = "This variable has not been defined : " + RD.Variable;
			RD.ErrorNo = "26211";
			RD.Comment = "A variable has been used as a source before it was given a value. Give it a value, or define it in an earlier statement.";
			throw RD;
		}
	}
}
