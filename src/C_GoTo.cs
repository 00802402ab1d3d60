/*
 * Parser callouts that record a goto block in ControllerCache in tag order. Open and Close bracket
 * the block, and the Add methods record solutionint, displayint, storageint and menuitem elements
 * from the tag content.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_GoTo
	//##
	//################################################################
	public class C_GoTo
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("goto");
		}
		public static void AddSolutionInt(PData PD)
		{
			ControllerCache.AddElement("solutionint", PD.Content);
		}
		public static void AddDisplayInt(PData PD)
		{
			ControllerCache.AddElement("displayint", PD.Content);
		}
		public static void AddStorageInt(PData PD)
		{
			ControllerCache.AddElement("storageint", PD.Content);
		}
		/// <summary>
		/// storeall carries no content, so it is recorded as an empty element.
		/// </summary>
		public static void AddStoreAll(PData PD)
		{
			ControllerCache.AddEmpty("storeall");
		}
		public static void AddMenuItem(PData PD)
		{
			ControllerCache.AddElement("menuitem", PD.Content);
		}
		public static void Close(PData PD)
		{
			ControllerCache.AddClose("goto");
		}
	}
}
