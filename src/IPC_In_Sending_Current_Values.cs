namespace ModelSolver
{
	/// <summary>
	/// The controller sends the values back in variable-index order, as a values frame lists them.
	/// </summary>
	public class IPC_In_Sending_Current_Values
	{
		static int Index;

		public static void Open(PData PD)
		{
			Index = 0;
		}

		public static void AddVal(PData PD)
		{
			Var_Base Var = (Var_Base)Var_Base.GetVars()[Index];
			Var.Val = CTools.GetNumber(PD);
			Index++;
		}
	}
}
