/*
 * Fits a piecewise curve through ordered points, each with a value and a slope, and evaluates it.
 * Fit turns n points into n+1 coefficient sets: a straight left tail, n-1 cubic segments that
 * match value and slope at both ends of each gap, and a straight right tail. Every set records the
 * upper X bound of its range, and Calc picks the first set whose bound is at least the argument.
 * Constructed curves register themselves in a static list, which supports name checks, lookup,
 * roster messages and Reset.
 */
using System;
using System.Collections;

namespace ModelSolver
 {

  public class Curve
    {
     /// <summary>
     /// Every constructed Curve is added here; only Reset removes entries.
     /// </summary>
     static ArrayList Curves = new ArrayList(500);

     /// <summary>
     /// Raised by each constructor and set back to zero by Reset.
     /// </summary>
     public static int Count = 0;


     public string Name;
     public ArrayList Points;
     /// <summary>
     /// Filled by Fit in ascending X order. Its last entry is the right tail, whose bound is
     /// InfiniteVal.
     /// </summary>
     public ArrayList Coeffs;

     public Curve()
       {
        Count++;
        Curves.Add(this);

        Points = new ArrayList();
	Coeffs = new ArrayList();
       }


     /*
      *    AddName()
      */
     public void AddName(string NameArg)
       {
        Name = NameArg;
       }


     /*
      *    AddPoint()
      */
     public void AddPoint(Curve_Point PointArg)
       {
	Points.Add(PointArg);
       }


     /*
      *    Fit()
      */
     public void Fit(PData PD)
       {
	// Copies the name onto PD so that the error messages thrown below can include it.
	PD.Name = Name;

	// Validate the points

	if (Points.Count < 2) IncompleteCurve(PD);
	// IncompleteCurve throws, so this check runs only when there are at least two points.
	VerifyAscending(Points, PD);

	// Do the fit

        int Top = Points.Count - 1;

        // The order of Add calls fixes Coeffs: left tail first, then one segment per pair of
        // neighbouring points, then the right tail. Three points give four entries.
        FitLeftTail((Curve_Point)Points[0]);

	for (int i=0; i <= Top-1 ; ++i)
          {
           FitMiddleSegment((Curve_Point)Points[i], (Curve_Point)Points[i+1]);
          }

        FitRightTail((Curve_Point)Points[Top]);
       }



     /// <summary>
     /// A straight line through the first point with that point's slope: C0 = Y - Slope*X, so the
     /// line passes through (X, Y).
     /// </summary>
     private void FitLeftTail(Curve_Point Pt)
       {
        Curve_Cs Cs = new Curve_Cs();
        Coeffs.Add(Cs);

        Cs.X  = Pt.X;

        Cs.C0 = Pt.Y - Pt.Slope * Pt.X;
        Cs.C1 = Pt.Slope;
        Cs.C2 = 0.0;
        Cs.C3 = 0.0;
       }


     private void FitMiddleSegment(Curve_Point Pt1, Curve_Point Pt2)
       {
        Curve_Cs Cs = new Curve_Cs();
        Coeffs.Add(Cs);

        // The segment's bound is its right-hand point, so Calc uses it for arguments up to Pt2.X.
        Cs.X = Pt2.X;

        /*
         *   The segment is first written as y = Y2 + m2(x-x2) + K2(x-x2)^2 + K3(x-x2)^3,
	 *   where K2 and K3 make the value and slope match at the first point.
         */


	double x    = Pt1.X;
	double x2   = Pt2.X;
	double Y    = Pt1.Y;
	double Y2   = Pt2.Y;
	double m    = Pt1.Slope;
	double m2   = Pt2.Slope;
        double x22  = x2 * x2;
	double x23  = x2 * x22;
        double dx   = x - x2;
        double dx2  = dx * dx;
        double dx3  = dx * dx2;
	double dy   = Y - Y2 - m2 * dx;
	double a    = 2.0 * dx;
        double b    = 3.0 * dx2;
	double c    = m - m2;


        /*
	 *   Expanding the powers of (x-x2) gives the coefficients of y = C0 + C1 x + C2 x^2 + C3 x^3.
	 */


	double K2 = ( (dy / dx3)         - (c / b) )  / ( (dx2 / dx3) - (a / b) );
	double K3 = ( ( dy - K2 * dx2 ) / dx3 );
	// Example: (0,0,slope 0) to (1,1,slope 0) gives dx=-1, dy=-1, a=-2, b=3, c=0, so K2=-3 and
	// K3=-2. That yields C0=0, C1=0, C2=3, C3=-2, or y = 3x^2 - 2x^3.
	double C1 = m2 - 2.0 * K2 * x2 + 3.0 * K3 * x22;
	double C0 = Y2 - m2 * x2 + K2 * x22 - K3 * x23;
	double C2 = K2 - 3.0 * K3 * x2;
	double C3 = K3;

        Cs.C0 = C0;
        Cs.C1 = C1;
        Cs.C2 = C2;
        Cs.C3 = C3;
       }


     private void FitRightTail(Curve_Point Pt)
       {
        Curve_Cs Cs = new Curve_Cs();
        Coeffs.Add(Cs);

        // An infinite bound means a right tail can never be passed over; Calc also reaches it
        // directly when no earlier bound matches.
        Cs.X = Real.InfiniteVal;         // << Important for later curve calculations
        // A straight line through the last point with that point's slope, built the same way as
        // the left tail.
        Cs.C0 = Pt.Y - Pt.Slope * Pt.X;
        Cs.C1 = Pt.Slope;
        Cs.C2 = 0.0;
        Cs.C3 = 0.0;
       }


     /* VerifyAscending()
      *
      * Implements the rule that the curve's points must be ordered ascending by their X value.
      */

     private static void VerifyAscending(ArrayList Points, PData PD)
       {
        Curve_Point Pt = (Curve_Point) Points[0];
        double PrevXVal = Pt.X;

         // Compares each point with the one before it, starting from the second point.
         for (int Ndx=1; Ndx <= Points.Count-1; ++ Ndx)
          {
           Pt = (Curve_Point) Points[Ndx];

           // Uses <=, so two points with the same X are rejected as well as points that descend.
           if (Pt.X <= PrevXVal) BadXOrder(PD);

           Pt = (Curve_Point) Points[Ndx];
           PrevXVal = Pt.X;
          }
       }



     private static void IncompleteCurve(PData PD)
       {
        PD.Subject = "Curve Error";
        PD.No = 21100;
        PD.Error = "Incomplete curve : " + PD.Name;
        PD.Comment = "A curve must contain at least two points.";
        throw PD;
       }


     private static void BadXOrder(PData PD)
       {
        PD.Subject = "Curve Error";
        PD.No = 21110;
        PD.Error = "Improper X order : " + PD.Name;
        PD.Comment = "The X values in a curve must be defined in ascending order.";
        throw PD;
       }


     /*
      *   Calc()
      */
     public double Calc(double XArg)
       {
	// The -1 is needed because Coeffs has one extra item for the 'right tail'
	// and the -1 compensates for starting at zero.  So the -2 is for both.

        int Max = Coeffs.Count - 2;  

        // Checks every entry except the right tail. Example with points at X = 0, 1, 2 and bounds
        // 0, 1, 2 and infinity: for 1.5, the bounds 0 and 1 fail and bound 2 matches, so the
        // segment from 1 to 2 is used. For 5, nothing matches and the loop falls through.
        for (int Ndx=0; Ndx <= Max; ++Ndx)
          {
           Curve_Cs Cs = (Curve_Cs) Coeffs[Ndx];
           if (XArg <= Cs.X) return Cs.Calc(XArg);
          }

        // Max+1 is the last index, which holds the right tail and covers every argument above the
        // last point.
        Curve_Cs LastCs = (Curve_Cs) Coeffs[Max+1];
        return LastCs.Calc(XArg);
       }


     /*
      *   Validate()
      */

     public static void UniqueName(PData PD)
       {
        // Throws when any registered curve already has PD.Name. The string comparison is exact and
        // case-sensitive.
        foreach (Curve Crv in Curves)
          {
           if (Crv.Name == PD.Name) DuplicateName(PD);
          }
       }


     public static void DuplicateName(PData PD)
       {
        PD.Subject = "Curve Error";
        PD.No = 21400;
        PD.Error = "Duplicate curve name : " + PD.Name;
        PD.Comment = "Curve names must be unique across the entire model.";
        throw PD;
       }


     // Look up a curve by name

     public static Curve Get(RunData RD)
       {
	// Linear search that returns the first curve whose name equals RD.Variable.
	foreach (Curve Item in Curves)
	  {
	   if (Item.Name == RD.Variable) return Item;
	  }

        // CantFindCurve always throws, so the null return that follows is never reached.
        CantFindCurve(RD);

	return null;
       }


     private static void CantFindCurve(RunData RD)
	{
	 RD.Error = "Can't find this curve : " + RD.Variable;
	 RD.ErrorNo = "26220";
	 RD.Comment = "A curve has been referenced in a define statement or " +
	              "something equivalent, but the curve doesn't exist. " +
	              "The name may be malformed. Or the curve may actually not exist.";
	 throw RD;
	}


     public static void RequestRoster()
       {
        // Queues one roster entry per registered curve, in creation order, and then sends them
        // together.
        foreach (Curve Item in Curves)
          {
	   IPC_Out_CurveRoster.Make(Item.Name);
          }

        IPC_Out_CurveRoster.Send();
       }


     // Reset

     public static void Reset()
       {
        // Clears the registry and the counter together so that they stay in step.
        Count = 0;
        Curves.Clear();
       }


     // Get Curves

     public static ArrayList GetCurves()
       {
        return Curves;
       }


    }
 }
