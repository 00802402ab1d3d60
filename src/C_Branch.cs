namespace ModelSolver
{
	/// <summary>
	/// Copies branch name, label and parent into the controller cache as child elements.
	/// </summary>
	public class C_Branch
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "branch");
		}

		public static void AddName ( PData PD)
		{
			ControllerCache.AddElement ( "name", PD.Content);
		}

		public static void AddLabel ( PData PD)
		{
			ControllerCache.AddElement ( "label", PD.Content);
		}

		public static void AddParent ( PData PD)
		{
			ControllerCache.AddElement ( "parent", PD.Content);
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "branch");
		}
	}
}
