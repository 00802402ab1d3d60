using System;

namespace ModelSolver
{
	/// <summary>
	/// Summary description for IPC_In_AddToValuesGroupByName.
	/// </summary>
	public class IPC_In_AddToValuesGroupByName
	{
		/// <summary>
		/// Resolves the named variable and adds its index to the values group.
		/// </summary>
		public static void AddName(PData PD)
		{
			Var_Base V = Var_Base_Parsing.Get(PD);
			ValuesManager.AddIndex(V.Index);
		}
	}
}
