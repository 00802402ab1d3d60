namespace ModelSolver
{
	/// <summary>
	/// Sets up a run up to the next multiple of the solution interval above the current X.
	/// </summary>
	public class Solution_GoTo
	{
		static GoData StoredData;

		public static bool Solving = false;

		//setup for new solution
		public static void Setup(GoData ParsedData)
		{
			Solving        = true;
			StoredData     = ParsedData;
		}

		//solution
		public static void Solve()
		{
			// Cleared first so the pending request is handled only once.
			Solving = false;

			//create a solution data structure
			SolutionData TempSolutionData = new SolutionData();

			//set the solution environment variables that do not change during a solution
			SolutionStep.InitializeDx(TempSolutionData, StoredData);
			TempSolutionData.StopAt.Val = 0;
			// StopAt steps up by SolutionInt until it passes X, e.g. X = 2.5 with SolutionInt 1
			// gives StopAt 3 and an interval of 0.5.
			while (TempSolutionData.StopAt.Val <= TempSolutionData.X.Val)
				TempSolutionData.StopAt.Val += StoredData.SolutionInt;
			TempSolutionData.SolutionInterval.Val = TempSolutionData.StopAt.Val - TempSolutionData.X.Val;
			TempSolutionData.DisplayInterval.Val = StoredData.DisplayInt;
			SolutionIntervals.Entry(TempSolutionData);
		}
	}
}
