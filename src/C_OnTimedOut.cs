/*
 * Builds a Work_OnTimedOut while parsing: Open creates it and pushes its Works, AddName adds each
 * globalized name, and Close pops.
 */
namespace ModelSolver
{
	/// <summary>
	/// Summary description for C_OnTimedOut.
	/// </summary>
	public class C_OnTimedOut
	{
		private static Work_OnTimedOut TimedOut;
		
		public static void Open(PData PD)
		{
			TimedOut = new Work_OnTimedOut();
			WorkStack.Push(PD, TimedOut.Works);
		}
		public static void AddName(PData PD)
		{
			CTools.MakeGlobalName(PD);
			TimedOut.AddName(PD.Name);
		}
		public static void Close(PData PD)
		{
			WorkStack.Pop(PD);
		}
	}
}
