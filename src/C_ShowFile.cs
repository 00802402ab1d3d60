/*
 * Maps a showfile element to ControllerCache and brackets it with open and close entries. The row,
 * col, high, wide and name children add entries with the element's text.
 */
namespace ModelSolver
{
	public class C_ShowFile
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "showfile");
		}

		public static void AddRow ( PData PD)
		{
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

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "showfile");
		}
	}
}
