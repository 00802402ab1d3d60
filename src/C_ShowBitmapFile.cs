/*
 * Callbacks for showbitmapfile tags. They hand ControllerCache the open tag, then row, col and
 * name values from PD.Content, then the close tag.
 */
namespace ModelSolver
{	
	public class C_ShowBitmapFile
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("showbitmapfile");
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

		public static void Close(PData PD)
		{
			ControllerCache.AddClose("showbitmapfile");
		}
	}
}
