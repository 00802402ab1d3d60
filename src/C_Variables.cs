namespace ModelSolver
 {

  /// <summary>
  /// Both callbacks are empty, so opening and closing a variables section does nothing here.
  /// </summary>
  public class C_Variables
    {
     public static void Open(PData PD)
       {
       }

     public static void Close(PData PD)
       {
       }
    }
 }
