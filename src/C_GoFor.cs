/*
 * Parser callouts that write a gofor block into ControllerCache. They emit an opening tag, then
 * elements holding the solution, display and storage intervals and the menu item text unchanged,
 * then a closing tag.
 */
namespace ModelSolver
{
	public class C_GoFor
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("gofor");
		}

		public static void AddSolutionInt(PData PD)
		{
			ControllerCache.AddElement("solutionint", PD.Content);
		}

		public static void AddDisplayInt(PData PD)
		{
			ControllerCache.AddElement("displayint",  PD.Content);
		}

		public static void AddStorageInt(PData PD)
		{
			ControllerCache.AddElement("storageint",  PD.Content);
		}

		public static void AddStoreAll(PData PD)
		{
			// storeall is written as an empty element, so the incoming text is ignored.
			ControllerCache.AddEmpty("storeall");
		}

		public static void AddMenuItem(PData PD)
		{
			ControllerCache.AddElement("menuitem", PD.Content);
		}

		public static void Close(PData PD)
		{
			ControllerCache.AddClose("gofor");
		}
	}
}
