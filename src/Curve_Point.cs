namespace ModelSolver
{
	/// <summary>
	/// A curve knot: the value and slope the fit must match at X.
	/// </summary>
	public class Curve_Point
	{
		public double X;
		public double Y;
		public double Slope;
	}
}
