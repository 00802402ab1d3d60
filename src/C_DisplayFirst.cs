namespace ModelSolver
{
	/// <summary>
	/// Passes the name of the first panel shown through unchanged as a displayfirst element.
	/// </summary>
	public class C_DisplayFirst
	{
		public static void AddName ( PData PD)
		{
			ControllerCache.AddElement ( "displayfirst", PD.Content);
		}
	}
}
