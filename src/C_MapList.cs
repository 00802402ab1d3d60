/*
 * Writes a map list into ControllerCache as tagged text. Open and Close wrap the list in maplist
 * tags, OpenMap and CloseMap wrap each map, and name, val and img each become one element holding
 * the tag text. The cache writes text in call order, so the calls must come in this nesting order.
 */
namespace ModelSolver {
	public class C_MapList {
		public static void Open(PData PD) {
			ControllerCache.AddOpen_nl("maplist");
		}
	//-----------------------------------
		public static void AddName(PData PD) {
			ControllerCache.AddElement("name", PD.Content);
		}
	//-----------------------------------
		public static void OpenMap(PData PD) {
			ControllerCache.AddOpen_nl("map");
		}
	//------------------------------------
		public static void AddVal(PData PD) {
			ControllerCache.AddElement("val", PD.Content);
		}
	//-----------------------------------
		public static void AddImg(PData PD) {
			ControllerCache.AddElement("img", PD.Content);
		}
	//----------------------------------
		public static void CloseMap(PData PD) {
			ControllerCache.AddClose("map");
		}
	//--------------------------------------
		public static void Close(PData PD) {
			ControllerCache.AddClose("maplist");
		}
	//------------------------------------
	}
}
