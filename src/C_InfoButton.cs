/*
 * Callbacks that write an infobutton element into ControllerCache. Open writes the opening tag.
 * Each Add method writes one child element holding PD.Content, or an empty nolabel element. Close
 * writes the closing tag, so Open must run before the Add calls and Close after them.
 */
namespace ModelSolver
  {
   public class C_InfoButton
     {
      public static void Open(PData PD)
        {
         ControllerCache.AddOpen_nl("infobutton");
        }

      public static void AddRow(PData PD)
        {
	 ControllerCache.AddElement("row", PD.Content);
        }

      public static void AddCol(PData PD)
        {
	 ControllerCache.AddElement("col", PD.Content);
        }

      public static void AddLabel(PData PD)
        {
	 ControllerCache.AddElement("label", PD.Content);
        }

      public static void AddNoLabel(PData PD)
        {
	 ControllerCache.AddEmpty("nolabel");
        }

      public static void AddLayout(PData PD)
        {
	 ControllerCache.AddElement("layout", PD.Content);
        }

      public static void AddLine(PData PD)
        {
	 ControllerCache.AddElement("line", PD.Content);

        }

      public static void Close(PData PD)
        {
         ControllerCache.AddClose("infobutton");
        }

    }
 }
