/*
 * Records a title's basic and navigator text and copies both into ControllerCache. On Close it
 * appends the navigator text to the main window's title if one was given, and the basic text
 * otherwise.
 */
namespace ModelSolver {
	public class C_Title {
		public static bool NavigatorDefined;
		public static string Navigator;
		/// <summary>
		/// Basic keeps its value from one title to the next. RequestTitle sends it, so "None" is
		/// sent if no title has set it.
		/// </summary>
		public static string Basic = "None";
	//----------------------------------------------------------------
		public static void Open(PData PD) {
			NavigatorDefined = false;
			ControllerCache.AddOpen_nl("title");
		}
	//----------------------------------
		public static void AddBasic(PData PD) {
			Basic = PD.Content;
			ControllerCache.AddElement("basic", PD.Content);
		}
	//-------------------------------------
		public static void AddNavigator(PData PD) {
			NavigatorDefined = true;
			Navigator = PD.Content;
			ControllerCache.AddElement("navigator", PD.Content);
		}
	//------------------------------------
		public static void Close(PData PD) {
			if (NavigatorDefined) {
				MainWindow.AppendTitle(Navigator);
			} else MainWindow.AppendTitle(Basic);
			ControllerCache.AddClose("title");
		}
	//---------------------------
		public static void RequestTitle() {
			IPC_Out_Title.Make(Basic);
		}
	//-------------------------------
	}
}
