/*
 * The element text is an integral index, and a fractional index is truncated toward zero.
 */
namespace ModelSolver
 {
  public class IPC_In_RequestIntegralData
    {
     public static void Open(PData PD)
       {
        int Request = (int) CTools.GetNumber(PD);
        Eq_IntBase.RequestData(Request);
       }
    }
 }
