/*
 * Defines ordinary variables and Reset, which creates the sixteen read-only system variables with
 * their starting values. Step sizes, the extremes and the integration error start at UndefinedVal;
 * the interval, starting and stop settings start at UnknownVal; the counters and the elapsed time
 * start at zero; and Pi is System.Math.PI.
 */
namespace ModelSolver
{
	public class Var_Var : Var_Base
	{
		/// <summary>
		/// Set this before calling Reset to start X and InitialX somewhere other than 0.
		/// </summary>
		public static double InitialX = 0;

		public Var_Var ()
		{
			AddType ( "Ordinary Variable");
		}

		public static void Reset ()
		{
			// VV is reused, so this method holds no reference to each earlier object once the next
			// one is created.
			Var_Var VV;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.DefaultDx);
			VV.AddVal ( Real.UndefinedVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.DisplayInterval);
			VV.AddVal ( Real.UnknownVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.Dx);
			VV.AddVal ( Real.UnknownVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.Pi);
			VV.AddVal ( System.Math.PI);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.SolutionInterval);
			VV.AddVal ( Real.UnknownVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.Starting);
			VV.AddVal ( Real.UnknownVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.Tries);
			VV.AddVal ( 0);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.Steps);
			VV.AddVal ( 0);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.Retries);
			VV.AddVal ( 0);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.StopAt);
			VV.AddVal ( Real.UnknownVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.X);
			// X and InitialX both take the value of InitialX, so they are equal right after Reset.
			VV.AddVal ( InitialX);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.InitialX);
			VV.AddVal ( InitialX);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.BiggestDx);
			VV.AddVal ( Real.UndefinedVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.SmallestDx);
			VV.AddVal ( Real.UndefinedVal);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.ElapsedTime);
			VV.AddVal ( 0);
			VV.IsReadOnly = true;

			VV = new Var_Var ();
			VV.AddName ( SystemNames.IntegrationError);
			VV.AddVal ( Real.UndefinedVal);
			VV.IsReadOnly = true;
		}
	}
}
