using System;

namespace ModelSolver
{
	/// <summary>
	/// A random variable drawn uniformly between its lower and upper limits (0 and 1 by default).
	/// </summary>
	public class Var_WhiteNoise : Var_RandomBase
	{
		public double LowerLimit;
		public double UpperLimit;

		public Var_WhiteNoise()
		{
			AddType("White Noise");
			LowerLimit = 0.0;
			UpperLimit = 1.0;
		}

		public void AddLowerLimit(double LowerLimitArg)
		{
			LowerLimit = LowerLimitArg;
		}

		public void AddUpperLimit(double UpperLimitArg)
		{
			UpperLimit = UpperLimitArg;
		}

		public override void UpdateMethod()
		{
			Val = LowerLimit + (UpperLimit - LowerLimit) * Kernel.NextDouble();
		}

		/// <summary>
		/// Runs first of the random resets on each parse: forgets the last model's random
		/// variables and scramble request, then registers System.WhiteNoise.
		/// </summary>
		public static new void Reset()
		{
			Randoms.Clear();
			Scramble = false;
			Var_WhiteNoise Ptr = new Var_WhiteNoise();
			Ptr.AddName(SystemNames.WhiteNoise);
			Ptr.AddVal(Real.UnknownVal);
		}

		public override string ExtraData()
		{
			string nl = "\r\n";
			return nl + "Lower Limit : " + Real.GetImage(LowerLimit) + nl
				+ "Upper Limit : " + Real.GetImage(UpperLimit) + nl;
		}
	}
}
