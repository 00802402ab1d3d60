/*
 * Parser callouts that record a valuebar block in ControllerCache. Open and Close bracket the
 * block. Each Add method records one element from the tag content, covering position, width, name,
 * label, margins, symbol name and ghost name.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_ValueBar
	//##
	//################################################################
	public class C_ValueBar
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("valuebar");
		}
		public static void AddRow(PData PD)
		{
			ControllerCache.AddElement("row", PD.Content);
		}
		public static void AddCol(PData PD)
		{
			ControllerCache.AddElement("col", PD.Content);
		}
		public static void AddWide(PData PD)
		{
			ControllerCache.AddElement("wide", PD.Content);
		}
		public static void AddName(PData PD)
		{
			ControllerCache.AddElement("name", PD.Content);
		}
		public static void AddLabel(PData PD)
		{
			ControllerCache.AddElement("label", PD.Content);
		}
		/// <summary>
		/// nolabel has no content, so only an empty element is recorded.
		/// </summary>
		public static void AddNoLabel(PData PD)
		{
			ControllerCache.AddEmpty("nolabel");
		}
		public static void AddMargins(PData PD)
		{
			ControllerCache.AddElement("margins", PD.Content);
		}
		public static void AddSymbolName(PData PD)
		{
			ControllerCache.AddElement("symbolname", PD.Content);
		}
		public static void AddGhostName(PData PD)
		{
			ControllerCache.AddElement("ghostname", PD.Content);
		}
		public static void Close(PData PD)
		{
			ControllerCache.AddClose("valuebar");
		}	
	}
}
