/*
 * Serializes every curve returned by Curve.GetCurves into one tagged text message and hands it to
 * IPC_Out_Curves.Make. Each curve becomes a curve element holding its name, one point element per
 * sample point (x, y, slope) and one coeff element per coefficient set (x and c0 to c3). All
 * numbers are formatted through Real.GetImage.
 */
using System;
using System.Text;
using System.Collections;

namespace ModelSolver
{
	public class Curve_Message
	{		
		public static void Make()
		{
			// The 10000 is only the starting capacity; the builder grows if the curves need more.
			StringBuilder SB = new StringBuilder(10000);

			string EOL = Environment.NewLine;

			string OpenCurve = "<curve>";
			// Only some closing tags end a line, so each point or coeff sits on its own line, e.g.
			// <point><x>1</x><y>2</y><slope>0</slope></point>.
			string CloseCurve = "</curve>" + EOL;

			string OpenName = "<name>";
			string CloseName = "</name>" + EOL;

			string OpenPoint = "<point>";
			string ClosePoint = "</point>" + EOL;

			string OpenX = "<x>";
			string CloseX = "</x>";

			string OpenY = "<y>";
			string CloseY = "</y>";

			string OpenSlope = "<slope>";
			string CloseSlope = "</slope>";

			string OpenCoeff = "<coeff>";
			string CloseCoeff = "</coeff>" + EOL;

			// Uses the same tag text as the point x; the enclosing coeff element tells the two
			// apart.
			string OpenCoeffX = "<x>";
			string CloseCoeffX = "</x>";
				
			string OpenC0 = "<c0>";
			string CloseC0 = "</c0>";

			string OpenC1 = "<c1>";
			string CloseC1 = "</c1>";

			string OpenC2 = "<c2>";
			string CloseC2 = "</c2>";

			string OpenC3 = "<c3>";
			string CloseC3 = "</c3>";
			
			ArrayList Curves = Curve.GetCurves();

			foreach(Curve CurveTemp in Curves)
			{
				SB.Append(OpenCurve);

				SB.Append(OpenName + CurveTemp.Name  + CloseName);

				foreach(Curve_Point PointTemp in CurveTemp.Points)
				{
					SB.Append(OpenPoint);
					SB.Append(OpenX + Real.GetImage(PointTemp.X) + CloseX);
					SB.Append(OpenY + Real.GetImage(PointTemp.Y) + CloseY);
					SB.Append(OpenSlope + Real.GetImage(PointTemp.Slope) + CloseSlope);
					SB.Append(ClosePoint);
				}

				foreach(Curve_Cs CoeffTemp in CurveTemp.Coeffs)
				{
					SB.Append(OpenCoeff);
					SB.Append(OpenCoeffX + Real.GetImage(CoeffTemp.X) + CloseCoeffX);
					SB.Append(OpenC0 + Real.GetImage(CoeffTemp.C0) + CloseC0);
					SB.Append(OpenC1 + Real.GetImage(CoeffTemp.C1) + CloseC1);
					SB.Append(OpenC2 + Real.GetImage(CoeffTemp.C2) + CloseC2);
					SB.Append(OpenC3 + Real.GetImage(CoeffTemp.C3) + CloseC3);
					SB.Append(CloseCoeff);
				}

				SB.Append(CloseCurve);
			}		

			// With no curves, Make receives an empty string.
			IPC_Out_Curves.Make(SB.ToString());
		}
	}
}
