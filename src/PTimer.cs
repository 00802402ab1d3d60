/*
 * Times a parse in seconds. Start and Finish read the clock in ticks of 100 nanoseconds, so
 * dividing by ten million gives seconds, and ElapsedTime is the difference between the two
 * readings.
 */
using System;

namespace ModelSolver
{
	//################################################################
	//##
	//##		PTimer
	//##		Parsing Timer
	//##
	//################################################################
	public class PTimer
	{
		public static double StartTime;
		public static double FinishTime;
		public static double ElapsedTime;

		private static double TicksToSecs = 10000000.0;

		public static void Start()
		{
			StartTime = DateTime.Now.Ticks / TicksToSecs;
		}
		public static void Finish()
		{
			FinishTime = DateTime.Now.Ticks / TicksToSecs;
			ElapsedTime = FinishTime - StartTime;
		}
	}
}
