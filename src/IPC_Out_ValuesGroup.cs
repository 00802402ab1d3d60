using System.Text;

namespace ModelSolver
 {

  public class IPC_Out_ValuesGroup
    {
     static string nl = "\r\n";
     /// <summary>
     /// One val element per value, in the order Make is called.
     /// </summary>
     static StringBuilder Vals = new StringBuilder(10000);
     static string OpenVal = "<val>";
     static string CloseVal = "</val>" + nl;

     public static void Reset()
       {
	Vals.Length = 0;
       }

     public static void Make(double Val)
       {
	Vals.Append(OpenVal + Real.GetImage(Val) + CloseVal);
       }

     /// <summary>
     /// Wraps the values in one valuesgroup block.
     /// </summary>
     public static void Send()
       {
	string Open  = "<valuesgroup>" + nl;
        string Close = "</valuesgroup>" + nl;

        IPC_OutBox.AddContent(Open + Vals.ToString() + Close);
       }

    }
 }
