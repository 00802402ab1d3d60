using System;
using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Base of the random variables. Each draws once per step (MakeCurrent) and keeps that draw
	/// through the step's retries until CancelCurrent. A restart reseeds the kernel, so every run
	/// from a restart repeats the same draws unless Scramble asks for a time seed.
	/// </summary>
	public class Var_RandomBase : Var_Base
	{
		public static bool Scramble = false;
		private const int SEED = 1;
		public static Random Kernel = new Random(SEED);
		protected static ArrayList Randoms = new ArrayList();
		private bool IsCurrent;

		public Var_RandomBase()
		{
			Randoms.Add(this);
		}

		public static void RestartModel()
		{
			Kernel = Scramble ? new Random() : new Random(SEED);
			CancelCurrent();
		}

		public static void MakeCurrent()
		{
			foreach (Var_RandomBase R in Randoms)
			{
				if (!R.IsCurrent)
				{
					R.UpdateMethod();
					R.IsCurrent = true;
				}
			}
		}

		public static void CancelCurrent()
		{
			foreach (Var_RandomBase R in Randoms)
			{
				R.IsCurrent = false;
			}
		}

		public virtual void UpdateMethod()
		{
		}
	}
}
