namespace ModelSolver
 {
  /// <summary>
  /// Builds the curve message through Curve_Message.Make when the request tag arrives.
  /// </summary>
  public class IPC_In_RequestCurves
    {
     public static void Empty(PData PD)
       {
        Curve_Message.Make();
       }
    }
 }
