namespace ModelSolver
 {


  public class IPC_In_GoFor
    {
     /// <summary>
     /// Open must come before the Add calls, because each tag adds into the GoData that Open
     /// created.
     /// </summary>
     static GoData GD;

     public static void Open(PData PD)
       {
        GD = new GoData();
       }

     public static void AddSolutionInt(PData PD)
       {
        GD.SolutionInt = CTools.GetNumber(PD);
       }

     public static void AddDisplayInt(PData PD)
       {
        GD.DisplayInt = CTools.GetNumber(PD);
       }

     public static void Close(PData PD)
       {
        // The finished GoData is handed to Solution_GoFor only when the close tag arrives.
        Solution_GoFor.Setup(GD);
       }
    }

 }
