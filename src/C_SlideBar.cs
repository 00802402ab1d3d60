/*
 * Copies a slide bar's settings into ControllerCache as tagged text, in call order. Open and Close
 * write the enclosing slidebar tags, and each other callout wraps its tag text in an element of
 * the same name. The cache does no checking, so tag order and nesting come only from the order in
 * which these callouts are called.
 */
namespace ModelSolver {
	public class C_SlideBar {
		public static void Open(PData PD) {
			ControllerCache.AddOpen_nl("slidebar");
		}
	//------------------------------------
		public static void AddRow(PData PD) {
			ControllerCache.AddElement("row", PD.Content);
		}
	//-------------------------------------
		public static void AddCol(PData PD) {
			ControllerCache.AddElement("col", PD.Content);
		}
	//-------------------------------------
		public static void AddHigh(PData PD) {
			ControllerCache.AddElement("high", PD.Content);
		}
	//-------------------------------------
		public static void AddWide(PData PD) {
			ControllerCache.AddElement("wide", PD.Content);
		}
	//-------------------------------------
		public static void AddName(PData PD) {
			ControllerCache.AddElement("name", PD.Content);
		}
	//--------------------------------------
		public static void AddListName(PData PD) {
			ControllerCache.AddElement("listname", PD.Content);
		}
	//--------------------------------------
		public static void AddLabel(PData PD) {
			ControllerCache.AddElement("label", PD.Content);
		}
	//---------------------------------------
		public static void AddNoLabel(PData PD) {
			// nolabel carries no text, so it is written as an empty tag.
			ControllerCache.AddEmpty("nolabel");
		}
	//-----------------------------------------
		public static void AddFieldWidth(PData PD) {
			ControllerCache.AddElement("fieldwidth", PD.Content);
		}
	//----------------------------------------
		public static void Close(PData PD) {
			ControllerCache.AddClose("slidebar");
		}
	//---------------------------------
	}
}
