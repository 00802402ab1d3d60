using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Sets a timer's value from its math and, when a state was given, its state.
	/// </summary>
	public class Work_Timer : Work_Base
	{
		public string Name;
		public string Parent;
		public ArrayList Maths;
		public string Math;
		public bool HasState;
		public double TimerState;

		private string Element;
		private Var_TimerVar Timer;

		public Work_Timer()
		{
			Element = "timer ... /timer";
		}

		public override void Calc(RunData RD)
		{
			RD.Element = Element;
			// The timer is looked up on the first Calc only and then cached.
			if (Timer == null)
			{
				RD.Variable = Name;
				Timer = Var_TimerVar.Get(RD);
			}
			RD.Parent = Parent;
			RD.Math = Math;
			// A timer with no val element keeps its value.
			if (Maths != null)
			{
				foreach (Math_Base Item in Maths)
				{
					Item.Calc(RD);
				}
				Timer.Val = MathStack.Pop(RD);
			}
			if (HasState) Timer.SetState(TimerState);
			RD.Refresh();
		}
	}
}
