namespace ModelSolver
{
	/// <summary>
	/// Passes the addarrowsnewline option on to the controller as an empty tag.
	/// </summary>
	public class C_AddArrowsNewLine
	{
		public static void Empty ( PData PD)
		{
			ControllerCache.AddEmpty ( "addarrowsnewline");
		}
	}
}
