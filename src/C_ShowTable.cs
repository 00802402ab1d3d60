/*
 * Parser callouts that record a showtable block in ControllerCache as nested elements. Open and
 * Close bracket the table. OpenColumn and CloseColumn bracket a column element, and OpenValueCell
 * and CloseValueCell bracket a value cell, so calls made between each pair land inside that
 * element. Indent, fieldwidth, justify, textcell and name take their text from the tag content,
 * while emptycell is recorded as an empty element.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_ShowTable
	//##
	//################################################################
	public class C_ShowTable
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("showtable");
		}
		public static void AddRow(PData PD)
		{
			ControllerCache.AddElement("row", PD.Content);
		}
		public static void AddCol(PData PD)
		{
			ControllerCache.AddElement("col", PD.Content);
		}
		public static void OpenColumn(PData PD)
		{
			ControllerCache.AddOpen_nl("column");
		}
		public static void AddIndent(PData PD)
		{
			ControllerCache.AddElement("indent", PD.Content);
		}
		public static void AddFieldWidth(PData PD)
		{
			ControllerCache.AddElement("fieldwidth", PD.Content);
		}
		public static void AddJustify(PData PD)
		{
			ControllerCache.AddElement("justify", PD.Content);
		}
		public static void AddEmptyCell(PData PD)
		{
			ControllerCache.AddEmpty("emptycell");
		}
		public static void AddTextCell(PData PD)
		{
			ControllerCache.AddElement("textcell", PD.Content);
		}
		/// <summary>
		/// A value cell is a nested element, so the name recorded after this call sits inside it
		/// until CloseValueCell runs.
		/// </summary>
		public static void OpenValueCell(PData PD)
		{
			ControllerCache.AddOpen_nl("valuecell");
		}
		public static void AddName(PData PD)
		{
			ControllerCache.AddElement("name", PD.Content);
		}
		public static void CloseValueCell(PData PD)
		{
			ControllerCache.AddClose("valuecell");
		}
		public static void CloseColumn(PData PD)
		{
			ControllerCache.AddClose("column");
		}
		public static void Close(PData PD)
		{
			ControllerCache.AddClose("showtable");
		}
	}
}
