/*
 * Parser callouts that record one actionbutton block in ControllerCache. Open records the opening
 * tag and Close the closing tag. Each Add method records one child element from the tag's content,
 * except nolabel, which has no content and becomes an empty element. Open must run before the Add
 * calls and Close after them, because each call adds to the cache in turn.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_ActionButton
	//##
	//################################################################
	public class C_ActionButton
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("actionbutton");
		}
		public static void AddRow(PData PD)
		{
			ControllerCache.AddElement("row", PD.Content);
		}
		public static void AddCol(PData PD)
		{
			ControllerCache.AddElement("col", PD.Content);
		}
		public static void AddBlockName(PData PD)
		{
			ControllerCache.AddElement("blockname", PD.Content);
		}
		public static void AddLabel(PData PD)
		{
			ControllerCache.AddElement("label", PD.Content);
		}
		public static void AddNoLabel(PData PD)
		{
			ControllerCache.AddEmpty("nolabel");
		}
		public static void AddLayout(PData PD)
		{
			ControllerCache.AddElement("layout", PD.Content);
		}
		public static void Close(PData PD)
		{
			ControllerCache.AddClose("actionbutton");
		}
	}
}
