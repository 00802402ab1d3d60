namespace ModelSolver
{
	/// <summary>
	/// Opens and closes showgraph in the controller cache; its content goes through C_ShowMap, as
	/// the two share their layout.
	/// </summary>
	public class C_ShowGraph
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "showgraph");
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "showgraph");
		}
	}
}
