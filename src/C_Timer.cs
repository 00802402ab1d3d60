/*
 * Parser callouts that fill a Work_Timer. Open makes a new one, AddName sets both its name and its
 * parent to the global name, AddVal stores the parsed math, and AddState marks it as having a
 * state and stores that state.
 */
using System;

namespace ModelSolver
{
	//################################################################
	//##
	//##		C_Timer
	//##
	//################################################################
	public class C_Timer
	{
		private static Work_Timer Work;

		public static void Open(PData PD)
		{
			Work = new Work_Timer();
		}
		public static void AddName(PData PD)
		{
			CTools.MakeGlobalName(PD);
			Work.Name = PD.Name;
			Work.Parent = PD.Name;
		}
		public static void AddVal(PData PD)
		{
			Work.Maths = MathParser.Parse(PD);
			Work.Math = PD.Math;
		}
		public static void AddState(PData PD)
		{
			Work.HasState = true;
			Work.TimerState = TimerVarTools.GetValue(PD);
		}
		public static void Close(PData PD)
		{
		}		
	}
}
