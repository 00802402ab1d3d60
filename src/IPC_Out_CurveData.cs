using System;

namespace ModelSolver
 {

  /// <summary>
  /// Wraps already formatted curve data in curvedata tags and queues the result in IPC_OutBox.
  /// </summary>
  public class IPC_Out_CurveData
    {
     public static void Make(string Data)
       {
	string nl = Environment.NewLine;
	string Open  = "<curvedata>" + nl;
        string Close = "</curvedata>" + nl;

        IPC_OutBox.AddContent(Open + Data + Close);
       }
    }
 }
