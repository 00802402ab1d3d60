namespace ModelSolver
{
	/// <summary>
	/// The element text is the global name of the block an action button runs.
	/// </summary>
	public class IPC_In_ClickActionButton
	{
		static string Block;

		public static void Open(PData PD)
		{
			Block = PD.Content;
		}

		public static void Close(PData PD)
		{
			// The block runs, then parms, dervs and wrapup, as when the button is clicked.
			SolutionManager.ActionButton(Block);
		}
	}
}
