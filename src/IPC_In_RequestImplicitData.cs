namespace ModelSolver
 {
  public class IPC_In_RequestImplicitData
    {
     /// <summary>
     /// The cast truncates toward zero, so 3.9 becomes request 3.
     /// </summary>
     public static void Open(PData PD)
       {
        int Request = (int) CTools.GetNumber(PD);
        Implicit_Requests.RequestData(Request);
       }
    }
 }
