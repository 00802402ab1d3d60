namespace ModelSolver
 {

  /// <summary>
  /// Builds one curve at a time from its name and points, then fits it when the curve closes.
  /// </summary>
  public class C_Curve
    {
     static Curve C;
     static Curve_Point P;

     public static void Open(PData PD)
       {
        C = new Curve();
       }

     public static void AddName(PData PD)
       {
        CTools.MakeGlobalName(PD);
        Curve.UniqueName(PD);
        C.AddName(PD.Name);
       }

     public static void OpenPoint(PData PD)
       {
        P = new Curve_Point();
       }

     public static void AddX(PData PD)
       {
        P.X = CTools.GetNumber(PD);
       }

     public static void AddY(PData PD)
       {
        P.Y = CTools.GetNumber(PD);
       }

     public static void AddSlope(PData PD)
       {
        P.Slope = CTools.GetNumber(PD);
       }

     public static void ClosePoint(PData PD)
       {
        C.AddPoint(P);
       }

     public static void Close(PData PD)
       {
        C.Fit(PD);
       }
    }
 }
