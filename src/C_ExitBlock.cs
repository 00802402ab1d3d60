namespace ModelSolver
{
	public class C_ExitBlock
	{
		public static void Empty(PData PD)
		{
			// The new work joins the statement list on top of the work stack.
			new Work_ExitBlock();
		}
	}
}
