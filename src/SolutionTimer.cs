/*
 * Times one run in seconds. Start records the time, and Stop stores the difference in
 * SD.ElapsedTime, so Start must run first.
 */
namespace ModelSolver
{
	public class SolutionTimer
	{
		static double StartTime;
		static double StopTime;
		static double ElapsedTime;

		public static void Start ()
		{
			StartTime = TimingTools.GetSeconds ();
		}

		public static void Stop ( SolutionData SD)
		{
			StopTime = TimingTools.GetSeconds ();
			ElapsedTime = StopTime - StartTime;

			SD.ElapsedTime.Val = ElapsedTime;
		}
	}
}
