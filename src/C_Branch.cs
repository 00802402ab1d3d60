namespace ModelSolver
{
	/// <summary>
	/// Opens and closes a branch in the controller cache; its name, label and parent go through
	/// C_Leaf, as a leaf's do.
	/// </summary>
	public class C_Branch
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "branch");
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "branch");
		}
	}
}
