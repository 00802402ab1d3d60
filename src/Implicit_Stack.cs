using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// The tries of one implicit equation's search for Error = End - Start = 0. The next estimate
	/// is where the error line through the last two tries crosses zero; a first try uses the slope
	/// kept from the last converged solution, or else takes End as the next Start.
	/// </summary>
	public class Implicit_Stack
	{
		public int SteadyStateCount;
		private ArrayList Tries = new ArrayList();
		private double ErrorSlope = Real.UndefinedVal;

		/// <summary>
		/// Forgets everything, the kept slope too; used when the model restarts.
		/// </summary>
		public void Reset()
		{
			Tries.Clear();
			ErrorSlope = Real.UndefinedVal;
			SteadyStateCount = 0;
		}

		/// <summary>
		/// Clears the tries for a new solution and keeps the slope.
		/// </summary>
		public void Restart()
		{
			Tries.Clear();
		}

		public void Push(Implicit_Try Try)
		{
			Tries.Add(Try);
		}

		public void UpdateErrorSlope()
		{
			double Slope = LastSlope();
			if (Slope != Real.UndefinedVal) ErrorSlope = Slope;
		}

		public double GetEstimator(int TriesArg)
		{
			Implicit_Try Last = (Implicit_Try) Tries[Tries.Count - 1];
			double Slope = (TriesArg <= 1) ? ErrorSlope : LastSlope();
			if (Slope == Real.UndefinedVal || Slope == 0) return Last.End;
			return Last.Start - Last.Error / Slope;
		}

		private double LastSlope()
		{
			if (Tries.Count < 2) return Real.UndefinedVal;
			Implicit_Try A = (Implicit_Try) Tries[Tries.Count - 2];
			Implicit_Try B = (Implicit_Try) Tries[Tries.Count - 1];
			if (B.Start == A.Start) return Real.UndefinedVal;
			return (B.Error - A.Error) / (B.Start - A.Start);
		}
	}
}
