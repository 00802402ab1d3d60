/*
 * Runs one solution interval, split into display intervals; each display interval takes solution
 * steps until X reaches its target, and values are sent after every target except the last. Entry
 * times the run and reports done, stopped or failed over IPC.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	public class SolutionIntervals
	{
		public static void Entry (SolutionData SD)
		{
			StatusBarManager.ShowText ( "Solving ... ");

			RunData RD;

			try
			{
				RD = new RunData ();
				SolutionTimer.Start ();

				SolutionInterval (SD, RD);

				// This is skipped when a step throws, so SD.ElapsedTime is not updated on a
				// stopped or failed run.
				SolutionTimer.Stop (SD);
				ValuesManager.SendValues ();
				IPC_Out_SolutionDone.Report ();
				StatusBarManager.AddText ( "Done");
			}
			catch (RunData RDArg)
			{
				RD = RDArg;

				ValuesManager.SendValues ();

				if ( RD.Stop)
				{
					IPC_Out_SolutionStopped.Report ();

					StatusBarManager.AddText ( "Stopped");
				}
				else
				{
					IPC_Out_SolutionFailed.Report ();
					IPC_Out_RunReport.Make ( RD);

					StatusBarManager.AddText ( "Failed");
				}
			}
			catch
			{
				// Any other error fails the run too, so the controlling program is not left waiting.
				IPC_Out_SolutionFailed.Report ();
				StatusBarManager.AddText ( "Failed");
			}
		}

		static void SolutionInterval ( SolutionData SD, RunData RD)
		{
			SD.NextSolution = SD.X.Val + SD.SolutionInterval.Val;
			SD.StopAt.Val = SD.NextSolution;

			bool Done = false;

			while ( ! Done)
			{
				DisplayInterval ( SD, RD);

				if ( SD.X.Val >= SD.NextSolution)
				{
					Done = true;
				}
			}
		}

		static void DisplayInterval ( SolutionData SD, RunData RD)
		{
			bool LastArrive = false;

			// For example, with X at 0, a solution interval of 10 and a display interval of 3, the
			// targets are 3, 6 and 9, and then 10, which is capped and sets LastArrive.
			SD.NextDisplay = SD.X.Val + SD.DisplayInterval.Val;

			// Ensure don't exceed end of solution interval.
			if ( SD.NextDisplay >= SD.NextSolution)
			{
				SD.NextDisplay = SD.NextSolution;
				LastArrive = true;
			}

			bool Done = false;

			while ( ! Done)
			{	
				// Runs at least once per call; the loop ends only when the steps move X to
				// NextDisplay.
				SolutionStep.Calc ( SD, RD);
	
				if ( SD.X.Val >= SD.NextDisplay)
				{
					Done = true;
				}
			}

			// The last target skips this because Entry sends values once the run ends.
			if ( ! LastArrive)
			{
				ValuesManager.SendValues ();
			}
		}
	}
}
