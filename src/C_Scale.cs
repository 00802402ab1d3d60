/*
 * Writes a scale element into ControllerCache, with optional min, max and inc children taken from
 * PD.Content. It must be called in the order Open, then the Add methods, then Close.
 */
namespace ModelSolver
 {
  public class C_Scale
    {
     public static void Open(PData PD)
       {
	ControllerCache.AddOpen_nl("scale");
       }

     public static void AddMin(PData PD)
       {
        ControllerCache.AddElement("min", PD.Content);
       }


     public static void AddMax(PData PD)
       {
        ControllerCache.AddElement("max", PD.Content);
       }

     public static void AddInc(PData PD)
       {
        ControllerCache.AddElement("inc", PD.Content);
       }

     public static void Close(PData PD)
       {
        ControllerCache.AddClose("scale");
       }

    }
 }
