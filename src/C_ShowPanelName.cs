/*
 * Parser callouts that record a showpanelname block in ControllerCache. Open and Close bracket the
 * block, and the row and col tags add its position from their content.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_ShowPanelName
	//##
	//################################################################
	public class C_ShowPanelName
	{	
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("showpanelname");
		}	
		public static void AddRow(PData PD)
		{
			ControllerCache.AddElement("row", PD.Content);
		}
		public static void AddCol(PData PD)
		{
			ControllerCache.AddElement("col", PD.Content);
		}
		public static void Close(PData PD)
		{
			ControllerCache.AddClose("showpanelname");
		}
	}
}
