using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Runs its statements when the named timer has timed out.
	/// </summary>
	public class Work_OnTimedOut : Work_Base
	{
		string Name;
		string Element;
		Var_TimerVar Timer;
		public ArrayList Works;

		public Work_OnTimedOut()
		{
			Element = "ontimedout ... /ontimedout";
			Works = new ArrayList(50);
		}

		public void AddName(string NameArg)
		{
			Name = NameArg;
		}

		public override void Calc(RunData RD)
		{
			RD.Element = Element;
			if (Timer == null)
			{
				RD.Variable = Name;
				Timer = Var_TimerVar.Get(RD);
			}
			if (Timer.TimedOut())
			{
				try
				{
					foreach (Work_Base W in Works)
					{
						W.Calc(RD);
					}
				}
				catch (RunData RExit)
				{
					// An exit ends only this body; any other exit unwinds the outer blocks.
					if (RExit.ExitBlock) { RExit.ExitBlock = false; }
					else { throw RExit; }
				}
			}
		}
	}
}
