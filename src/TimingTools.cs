/*
 * Returns the current local time in seconds. DateTime ticks are 100 ns, so there are 10,000,000
 * per second.
 */
using System;

namespace ModelSolver
{	
	public class TimingTools
	{	
		private static double TicksToSecs = 10000000;
		
		public static double GetSeconds()
		{		
			return (double) DateTime.Now.Ticks / TicksToSecs;			
		}	
	}
}
