namespace ModelSolver
{
	/// <summary>
	/// Copies showgraph content into the controller cache; both axes use the same element names, and only the enclosing axis tells them apart.
	/// </summary>
	public class C_ShowGraph
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "showgraph");
		}

		public static void AddRow ( PData PD)
		{
			ControllerCache.AddElement ( "row", PD.Content);
		}

		public static void AddCol ( PData PD)
		{
			ControllerCache.AddElement ( "col", PD.Content);
		}

		public static void AddHigh ( PData PD)
		{
			ControllerCache.AddElement ( "high", PD.Content);
		}

		public static void AddWide ( PData PD)
		{
			ControllerCache.AddElement ( "wide", PD.Content);
		}

		public static void AddLeftMargin ( PData PD)
		{
			ControllerCache.AddElement ( "leftmargin", PD.Content);
		}

		public static void OpenXAxis ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "xaxis");
		}

		public static void CloseXAxis ( PData PD)
		{
			ControllerCache.AddClose ( "xaxis");
		}

		public static void OpenYAxis ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "yaxis");
		}

		public static void CloseYAxis ( PData PD)
		{
			ControllerCache.AddClose ( "yaxis");
		}

		public static void AddName ( PData PD)
		{
			ControllerCache.AddElement ( "name", PD.Content);
		}

		public static void AddLabel ( PData PD)
		{
			ControllerCache.AddElement ( "label", PD.Content);
		}

		public static void AddNoLabel ( PData PD)
		{
			ControllerCache.AddEmpty ( "nolabel");
		}

		public static void AddLineType ( PData PD)
		{
			ControllerCache.AddElement ( "linetype", PD.Content);
		}

		public static void AddLineColor ( PData PD)
		{
			ControllerCache.AddElement ( "linecolor", PD.Content);
		}

		public static void AddSymbolName ( PData PD)
		{
			ControllerCache.AddElement ( "symbolname", PD.Content);
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "showgraph");
		}
	}
}
