namespace ModelSolver
{
	/// <summary>
	/// Copies radiobuttons content into the controller cache, element by element in parse order.
	/// </summary>
	public class C_RadioButtons
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "radiobuttons");
		}

		public static void AddRow ( PData PD)
		{
			ControllerCache.AddElement ( "row", PD.Content);
		}

		public static void AddCol ( PData PD)
		{
			ControllerCache.AddElement ( "col", PD.Content);
		}

		public static void AddName ( PData PD)
		{
			ControllerCache.AddElement ( "name", PD.Content);
		}

		public static void AddListName ( PData PD)
		{
			ControllerCache.AddElement ( "listname", PD.Content);
		}

		public static void AddLabel ( PData PD)
		{
			ControllerCache.AddElement ( "label", PD.Content);
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "radiobuttons");
		}
	}
}
