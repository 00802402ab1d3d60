/*
 * Turns format elements into ControllerCache entries. Open and Close bracket them under "format".
 * The none, integer, timer, timestamp and boolean callouts add empty entries, and decimal, list,
 * fieldwidth and justify pass the element's text through as PD.Content.
 */
namespace ModelSolver
{
	public class C_Format
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen ( "format");
		}

		public static void AddNone ( PData PD)
		{
			ControllerCache.AddEmpty ( "none");
		}

		public static void AddInteger ( PData PD)
		{
			ControllerCache.AddEmpty ( "integer");
		}

		public static void AddDecimal ( PData PD)
		{
			// PD.Content is passed on as it is, with no parsing or checking here.
			ControllerCache.AddElement ( "decimal", PD.Content);
		}

		public static void AddList ( PData PD)
		{
			ControllerCache.AddElement ( "list", PD.Content);
		}

		public static void AddTimer ( PData PD)
		{
			ControllerCache.AddEmpty ( "timer");
		}

		public static void AddTimestamp ( PData PD)
		{
			ControllerCache.AddEmpty ( "timestamp");
		}

		public static void AddBoolean ( PData PD)
		{
			ControllerCache.AddEmpty ( "boolean");
		}

		public static void AddFieldWidth ( PData PD)
		{
			ControllerCache.AddElement ( "fieldwidth", PD.Content);
		}

		public static void AddJustify ( PData PD)
		{
			ControllerCache.AddElement ( "justify", PD.Content);
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "format");
		}
	}
}
