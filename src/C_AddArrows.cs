namespace ModelSolver
{
	/// <summary>
	/// Passes the addarrows option on to the controller as an empty tag.
	/// </summary>
	public class C_AddArrows
	{
		public static void Empty ( PData PD)
		{
			ControllerCache.AddEmpty ( "addarrows");
		}
	}
}
