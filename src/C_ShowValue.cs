// If Element names are type TAG, the correponding callout in the Controller can be replaced.
// Note that in this case, no callout can be made to a callout.
namespace ModelSolver
{
	/// <summary>
	/// Summary description for C_ShowValue.
	/// </summary>
	public class C_ShowValue
	{
		/// <summary>
		/// Passes each showvalue tag straight through to the controller cache, rebuilding the
		/// element there.
		/// </summary>
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("showvalue");
		}
		public static void AddRow(PData PD)
		{
			ControllerCache.AddElement("row", PD.Content);
		}
		public static void AddCol(PData PD)
		{
			ControllerCache.AddElement("col", PD.Content);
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
		/// Nolabel and noequals are forwarded as empty tags, with no content.
		/// </summary>
		public static void AddNoLabel(PData PD)
		{
			ControllerCache.AddEmpty("nolabel");
		}
		public static void AddNoEquals(PData PD)
		{
			ControllerCache.AddEmpty("noequals");
		}
		public static void AddColor(PData PD)
		{
			ControllerCache.AddElement("color", PD.Content);
		}
		public static void Close(PData PD)
		{
			ControllerCache.AddClose("showvalue");
		}
	}
}
