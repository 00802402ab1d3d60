/*
 * Callbacks for checkbox tags. They hand ControllerCache the checkbox open tag, then row, col,
 * name and label values taken from PD.Content, then the close tag, in whatever order the parser
 * calls them.
 */
namespace ModelSolver
{	
	public class C_CheckBox
	{
		public static void Open(PData PD)
		{			
			ControllerCache.AddOpen_nl("checkbox");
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

		public static void Close(PData PD)
		{
			ControllerCache.AddClose("checkbox");
		}
	}
}
