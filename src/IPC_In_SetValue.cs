namespace ModelSolver
{
	/// <summary>
	/// Sets one variable by name from the pipe; AddVar and AddVal must both run before Close.
	/// </summary>
	public class IPC_In_SetValue
	{
		static string Name;
		static double Value;

		//add call back
		public static void AddVar(PData PD)
		{
			// Checks that the named variable exists before its name is kept.
			Var_Base_Parsing.VariableExists(PD);
			Name = PD.Content;
		}

		//add call back
		public static void AddVal(PData PD)
		{
			Value = CTools.GetNumber(PD);
		}

		//add call back
		public static void Close(PData PD)
		{
			Var_Base.SetValue(Name, Value);
			// The solution manager is told which parameter changed after the value is stored.
			SolutionManager.ParmChanged(Name);
		}
	}
}
