using System;

namespace ModelSolver
 {

  /// <summary>
  /// Queues a value as text from Real.GetImage inside valuebyindex tags. There is a space on each
  /// side of the value, and the line ends with the platform newline.
  /// </summary>
  public class IPC_Out_ValueByIndex
    {
     public static void Make(double ValArg)
       {
        string nl = Environment.NewLine;
	string Open  = "<valuebyindex> ";
        string Close = " </valuebyindex>" + nl;
        string ImageVal = Real.GetImage(ValArg);

        IPC_OutBox.AddContent(Open + ImageVal + Close);
       }
    }
 }
