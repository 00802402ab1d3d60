namespace ModelSolver
{
	/// <summary>
	/// Wraps the tree's branches, leaves and separator bars in the controller cache.
	/// </summary>
	public class C_Tree
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "tree");
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "tree");
		}
	}
}
