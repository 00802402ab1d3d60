/*
 * Holds gofor parameters between parsing and solving. Setup stores the parsed GoData and raises
 * Solving. Solve clears the flag, builds fresh SolutionData from the stored values, runs
 * SolutionIntervals.Entry and then clears the IPC archive.
 */
namespace ModelSolver
{
    public class Solution_GoFor
    {
        public static bool Solving = false;

        /// <summary>
        /// Set only by Setup and read by Solve, so Setup must be called first.
        /// </summary>
        private static GoData StoredData;

        public static void Setup(GoData ParsedData)
        {
            Solving = true;
            StoredData = ParsedData;
        }

        public static void Solve()
        {
            Solving = false;

            // Establish proper initial conditions
            SolutionData D = new SolutionData();
            SolutionStep.InitializeDx(D, StoredData);

            // The stop point is one solution interval past the current X; for example, X at 100
            // with SolutionInt 420 stops at 520.
            D.StopAt.Val = D.X.Val + StoredData.SolutionInt;

            D.DisplayInterval.Val = StoredData.DisplayInt;
            D.SolutionInterval.Val = StoredData.SolutionInt;

            SolutionIntervals.Entry(D);

            IPC_OutBox.ClearArchive();
        }
    }
}
