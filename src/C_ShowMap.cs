/*
 * Each callout appends one tag to the controller cache as the parser reaches it, so the nesting of
 * the output depends only on the order of calls. Open and Close wrap the whole map, and the x
 * axis, y axis and ghost each get their own open and close pair in between.
 */
namespace ModelSolver
{
	/// <summary>
	/// Copies showmap content into the controller cache; the x, y and ghost elements keep their plain names, and only the enclosing element tells them apart.
	/// </summary>
	public class C_ShowMap
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "showmap");
		}

		public static void AddRow ( PData PD)
		{
			// Row, column, size and margin values are copied as raw text, and none of them is
			// parsed as a number here.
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

		public static void AddXName ( PData PD)
		{
			ControllerCache.AddElement ( "name", PD.Content);
		}

		public static void AddXLabel ( PData PD)
		{
			ControllerCache.AddElement ( "label", PD.Content);
		}

		public static void AddXNoLabel ( PData PD)
		{
			// An empty tag carries no content, so any text in PD is dropped.
			ControllerCache.AddEmpty ( "nolabel");
		}

		public static void CloseXAxis ( PData PD)
		{
			ControllerCache.AddClose ( "xaxis");
		}

		public static void OpenYAxis ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "yaxis");
		}

		public static void AddYName ( PData PD)
		{
			ControllerCache.AddElement ( "name", PD.Content);
		}

		public static void AddYLabel ( PData PD)
		{
			ControllerCache.AddElement ( "label", PD.Content);
		}

		public static void AddYNoLabel ( PData PD)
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

		public static void CloseYAxis ( PData PD)
		{
			ControllerCache.AddClose ( "yaxis");
		}

		public static void AddBlockName ( PData PD)
		{
			// The block name goes out exactly as written, not turned into a global name the way
			// C_Math turns its names.
			ControllerCache.AddElement ( "blockname", PD.Content);
		}

		public static void AddNoGhost ( PData PD)
		{
			ControllerCache.AddEmpty ( "noghost");
		}

		public static void OpenGhost ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "ghost");
		}

		public static void AddGhostLineType ( PData PD)
		{
			// These use the same linetype, linecolor and symbolname tags as the y axis, so they
			// count as the ghost's only when written between OpenGhost and CloseGhost.
			ControllerCache.AddElement ( "linetype", PD.Content);
		}

		public static void AddGhostLineColor ( PData PD)
		{
			ControllerCache.AddElement ( "linecolor", PD.Content);
		}

		public static void AddGhostSymbolName ( PData PD)
		{
			ControllerCache.AddElement ( "symbolname", PD.Content);
		}

		public static void CloseGhost ( PData PD)
		{
			ControllerCache.AddClose ( "ghost");
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "showmap");
		}
	}
}
