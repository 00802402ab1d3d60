using System;
using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>
	/// Summary description for SolutionStep.
	/// </summary>
	public class SolutionStep
	{
		/// <summary>
		/// The working error is treated as a ratio to its limit. Below 0.5 the step grows, and
		/// at 1.5 or above the step is rejected and shrunk.
		/// </summary>
		private static double ERRLOWERBOUND = .5;
		private static double ERRUPPERBOUND = 1.5;
		/// <summary>
		/// This is set when the last step was cut short to reach a display point or a timer limit,
		/// and it blocks the next growth.
		/// </summary>
		private static bool Truncated;
		/// <summary>
		/// If no step size is given, it defaults to a hundredth of the display interval; for
		/// example, an interval of 10 gives 0.1.
		/// </summary>
		public static void InitializeDx(SolutionData SD, GoData GD)
		{
			if (SD.DefaultDx.Val == Real.UndefinedVal) SD.DefaultDx.Val = GD.DisplayInt / 100;
			Truncated = false;
		}
		/// <summary>
		/// Takes one accepted solution step. Rejected tries are restored and retried with a smaller
		/// step until the error falls below the upper bound.
		/// </summary>
		public static void Calc(SolutionData SD, RunData RD)
		{
			bool Once = true;
			SD.Done = false;
			double StartX = SD.X.Val;
			// Decrease or increase the size of the step.

			if ((!Truncated) && (SD.WorkingError < ERRLOWERBOUND))
			{
				// Dividing by the square root of the error grows the step; for example, an error
				// of 0.25 doubles it. An error of zero would divide by zero, so the step jumps to
				// the display interval instead.
				if (SD.WorkingError > 0)
				{
					// This will increase the step a little.
					SD.DefaultDx.Val = SD.DefaultDx.Val / Math.Sqrt(SD.WorkingError);
				}
				else
				{
					SD.DefaultDx.Val = SD.DisplayInterval.Val;
				}
			}

			// Variables in End-user-Model Project are saved on a page-by-page basis.
			// Work items in End-user-Model project are not PageOriented and always exist.

			Var_RandomBase.MakeCurrent();
			// Lags are on only while the step is being solved, and are turned off before the
			// wrap-up pass.
			Eq_Lag.TurnOn();
			
			do
			{
				SD.Tries.Val ++;
				// The state is saved on the first try only; every retry restores that same
				// starting state so that a rejected step leaves no trace.
				if (Once)
				{
					// Save the model for possible re-do.
					Eq_IntBase.SaveInitVals();
					Eq_ImplicitEq.SaveInitVals();
					Var_TimerVar.Save();
					Once = false;
				}
				else
				{
					SD.Retries.Val ++;
					Eq_IntBase.RestoreInitVals();
					Eq_ImplicitEq.RestoreInitVals();
					Var_TimerVar.Restore();
				}
				// An error of 1.5 or more shrinks the step; for example, an error of 4 halves it.
				if (SD.WorkingError >= ERRUPPERBOUND)
				{
					SD.DefaultDx.Val = SD.DefaultDx.Val / Math.Sqrt(SD.WorkingError);
				}
				
				// Check for final display
				// SD.NextDisplay is the value of X that should produce a display
				if (SD.X.Val + SD.DefaultDx.Val > SD.NextDisplay)
				{
					// The step is clipped so that X lands exactly on the next display point.
					SD.Dx.Val = SD.NextDisplay - SD.X.Val;
					Truncated = true;
				}
				else
				{
					// Use SD.DefaultDx.Val as the step size which is, perhaps, different from
					// SD.Dx.Val by SQRT(serr).
					SD.Dx.Val = SD.DefaultDx.Val;
					Truncated = false;
				}

				// Watch for step truncations by WhiteNoise, etc.
				double TruncateDx = Var_TimerVar.GetMaxDx();
				// An undefined result means no timer variable limits the step.
				if (TruncateDx != Real.UndefinedVal)
				{
					if (TruncateDx < SD.Dx.Val)
					{
						SD.Dx.Val = TruncateDx;
						Truncated = true;
					}
				}
				
				// X is always rebuilt from its value at the start of the step, so retries do not
				// accumulate.
				SD.X.Val = StartX + SD.Dx.Val;
				
				Var_TimerVar.Advance(SD.Dx.Val);

				PageManager.Clear();
				// The derivatives are computed twice, before and after the trial integrals, to
				// form the error estimate.
				WorkEntryPoint.CalcDervs(RD);
				Eq_IntBase.CalcTrialInts();
				WorkEntryPoint.CalcDervs(RD);
				Eq_IntBase.CalcErrEstimate(SD);

				if (SD.WorkingError < ERRUPPERBOUND)
				{
					// Solution step accepted
					SD.Done = true;
					SD.Steps.Val ++;
				}

				// Allow the graph to be drawn and other user-processes to operate.
				// This setting allows Paint to go through even when we're doing events in a loop.
				// The pipe is serviced here too, since Mono's timer does not tick inside its own tick.
				IPC_Pipe.Service();
				Application.DoEvents();
			} while (!SD.Done);

			// Successful solution  - local finishup
			WorkEntryPoint.CalcWrapup(RD);
			Var_TimerVar.Wrapup();
			Eq_Lag.TurnOff();
			// Repeat current values of Lags (which were just computed) because their value
			// will actually be shifted to a new value in Variable.BeLagged().
			WorkEntryPoint.CalcDervs(RD);
			// A second wrap-up pass repeats the lag values so that they can be shifted later.
			WorkEntryPoint.CalcWrapup(RD);
			Var_RandomBase.CancelCurrent();

			PageManager.Flush();

			// These track the largest and smallest step sizes; the first step sets both.
			if (SD.BiggestDx.Val == Real.UndefinedVal)
				SD.BiggestDx.Val = SD.DefaultDx.Val;
			else
			{
				if (SD.DefaultDx.Val > SD.BiggestDx.Val)
					SD.BiggestDx.Val = SD.DefaultDx.Val;
			}
			if (SD.SmallestDx.Val == Real.UndefinedVal)
				SD.SmallestDx.Val = SD.DefaultDx.Val;
			else
			{
				if (SD.DefaultDx.Val < SD.SmallestDx.Val)
					SD.SmallestDx.Val = SD.DefaultDx.Val;
			}
			
			// Report progress and honor the STOP command.
			
			if (StopSolution.Get())
			{
				// The stop request leaves the solver by throwing the run data itself.
				RD.Stop = true;
				throw RD;
			}
		}
	}
}
