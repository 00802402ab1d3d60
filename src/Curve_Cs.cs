namespace ModelSolver
{
	/// <summary>
	/// One cubic segment of a curve, keyed by its right-end X (Infinite for the right tail).
	/// </summary>
	public class Curve_Cs
	{
		public double X;
		public double C0;
		public double C1;
		public double C2;
		public double C3;

		public double Calc(double XArg)
		{
			return C0 + XArg * (C1 + XArg * (C2 + XArg * C3));
		}
	}
}
