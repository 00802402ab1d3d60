namespace ModelSolver
{
	/// <summary>
	/// Passes the font text through unchanged as a font element.
	/// </summary>
	public class C_Font
	{
		public static void AddFont ( PData PD)
		{
			ControllerCache.AddElement ( "font", PD.Content);
		}
	}
}
