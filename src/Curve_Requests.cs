/*
 * Reports one curve's data through IPC_Out_CurveData: its name, then X, Y and Slope for each
 * point, then X and C0 to C3 for each fitted coefficient set, each block followed by a blank line.
 * The name overload sends the first curve with a matching name and sends nothing if there is no
 * match.
 */
using System;
using System.Collections;

namespace ModelSolver
 {
  public class Curve_Requests
    {
     public static void RequestData(string Name)
       {
        ArrayList Curves = Curve.GetCurves();

	foreach (Curve Item in Curves)
          {
	   if (Item.Name == Name) 
             {
	      RequestData(Item);
              break;
             }
           }
       }


     public static void RequestData(Curve Item)
       {
	string Data = "";
	string nl = Environment.NewLine;

	Data += "Name : " + Item.Name + nl + nl;

	foreach (Curve_Point Pt in Item.Points)
          {
	   Data += "X : " + Pt.X + nl;
	   Data += "Y : " + Pt.Y + nl;
	   Data += "Slope : " + Pt.Slope + nl + nl;
          }

	foreach (Curve_Cs Cs in Item.Coeffs)
          {
	   Data += "X : " + Cs.X + nl;
	   Data += "C0 : " + Cs.C0 + nl;
	   Data += "C1 : " + Cs.C1 + nl;
	   Data += "C2 : " + Cs.C2 + nl;
	   Data += "C3 : " + Cs.C3 + nl + nl;
          }

        IPC_Out_CurveData.Make(Data);
       }
    }
 }
