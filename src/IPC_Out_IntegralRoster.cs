using System.Text;

namespace ModelSolver
 {

  /// <summary>
  /// Builds an integralroster message. Each Make appends one integral element to a shared builder,
  /// and Send wraps them all and queues the result in IPC_OutBox.
  /// </summary>
  public class IPC_Out_IntegralRoster
    {
     static string nl = "\r\n";
     /// <summary>
     /// Make calls accumulate here until Send, which clears the builder.
     /// </summary>
     static StringBuilder Vars = new StringBuilder(10000);
     static string OpenVar = "<integral>";
     static string CloseVar = "</integral>" + nl;

     public static void Make(string VarArg)
       {
	Vars.Append(OpenVar + VarArg + CloseVar);
       }

     public static void Send()
       {
	string Open  = "<integralroster>" + nl;
        string Close = "</integralroster>" + nl;

        // Example: Make("A") and then Make("B") send <integralroster>, <integral>A</integral>,
        // <integral>B</integral> and </integralroster>, each ending in CR LF.
        IPC_OutBox.AddContent(Open + Vars.ToString() + Close);
        // Empties the builder so that the next roster starts fresh.
        Vars.Length = 0;
       }

    }
 }
