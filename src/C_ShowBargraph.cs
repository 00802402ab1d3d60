/*
 * Parser callouts that record a showbargraph block in ControllerCache, one element per tag as the
 * tags arrive. Row, col, high, wide, leftmargin and title elements take their text from the tag
 * content. OpenBar and CloseBar bracket a nested bar element, so the name, label and color calls
 * made between them land inside that bar. Tags without content, such as showinitialvalues and
 * nolabel, become empty elements.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_ShowBargraph
	//##
	//################################################################
	public class C_ShowBargraph
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("showbargraph");
		}
		public static void AddRow(PData PD)
		{
			ControllerCache.AddElement("row", PD.Content);
		}
		public static void AddCol(PData PD)
		{
			ControllerCache.AddElement("col", PD.Content);
		}
		public static void AddHigh(PData PD)
		{
			ControllerCache.AddElement("high", PD.Content);
		}
		public static void AddWide(PData PD)
		{
			ControllerCache.AddElement("wide", PD.Content);
		}
		public static void AddLeftMargin(PData PD)
		{
			ControllerCache.AddElement("leftmargin", PD.Content);
		}
		public static void AddTitle(PData PD)
		{
			ControllerCache.AddElement("title", PD.Content);
		}
		public static void AddShowInitialValues(PData PD)
		{
			ControllerCache.AddEmpty("showinitialvalues");
		}
		/// <summary>
		/// Opens a nested bar element. CloseBar has to match it before the next bar or the graph's
		/// own Close, or the nesting in the cache goes wrong.
		/// </summary>
		public static void OpenBar(PData PD)
		{
			ControllerCache.AddOpen_nl("bar");
		}
		public static void AddName(PData PD)
		{
			ControllerCache.AddElement("name", PD.Content);
		}
		public static void AddLabel(PData PD)
		{
			ControllerCache.AddElement("label", PD.Content);
		}
		public static void AddNoLabel(PData PD)
		{
			ControllerCache.AddEmpty("nolabel");
		}
		public static void AddColor(PData PD)
		{
			ControllerCache.AddElement("color", PD.Content);
		}
		public static void CloseBar(PData PD)
		{
			ControllerCache.AddClose("bar");
		}
		public static void Close(PData PD)
		{
			ControllerCache.AddClose("showbargraph");
		}
	}
}
