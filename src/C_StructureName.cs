namespace ModelSolver
{
	/// <summary>
	/// Passes the text through unchanged as a structurename element.
	/// </summary>
	public class C_StructureName
	{
		public static void AddName ( PData PD)
		{
			ControllerCache.AddElement ( "structurename", PD.Content);
		}
	}
}
