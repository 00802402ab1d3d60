/*
 * Each callout appends to the controller cache at once, so the note's elements come out in the
 * order the parser meets them, between the tag written by Open and the one written by Close.
 */
namespace ModelSolver
{
	/// <summary>
	/// Copies note layout, name and text lines into the controller cache in parse order.
	/// </summary>
	public class C_Note
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "note");
		}

		public static void AddRow ( PData PD)
		{
			// Layout values go out as raw text, and nothing here reads them as numbers.
			ControllerCache.AddElement ( "row", PD.Content);
		}

		public static void AddCol ( PData PD)
		{
			ControllerCache.AddElement ( "col", PD.Content);
		}

		public static void AddHigh ( PData PD)
		{
			ControllerCache.AddElement ( "high", PD.Content);
		}

		public static void AddWide ( PData PD)
		{
			ControllerCache.AddElement ( "wide", PD.Content);
		}

		public static void AddName ( PData PD)
		{
			ControllerCache.AddElement ( "name", PD.Content);
		}

		public static void AddText ( PData PD)
		{
			ControllerCache.AddElement ( "text", PD.Content);
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "note");
		}
	}
}
