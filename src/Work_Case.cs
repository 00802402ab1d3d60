using System;
using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Runs its works only when its condition evaluates non-zero, and then sets RD.Done so the
	/// enclosing test case stops.
	/// </summary>
	public class Work_Case : Work_Base
	{
		ArrayList Maths;
		public ArrayList Works;
		string Element;		//only used for error reporting
		string Math;			//only used for error reporting

		//constructor
		public Work_Case()
		{
			Element = "case ... /case";
			Works = new ArrayList();
		}

		//create
		public void AddMaths(ArrayList MathsArg)
		{
			Maths = MathsArg;
		}

		//create
		public void AddWorks(ArrayList WorksArg)
		{
			Works = WorksArg;
		}

		//create
		public void AddMath(string MathArg)
		{
			Math = MathArg;
		}

		//calculate
		public override void Calc(RunData RD)
		{
			// A case that already matched in this test case skips the rest.
			if (RD.Done)
				return;

			RD.Element = Element; //only used for error reporting
			RD.Math    = Math;    //only used for error reporting

			//evaluate the condition maths
			foreach (Math_Base math in Maths)
				math.Calc(RD);

			//if the condition is satisfied
			double Sense = MathStack.Pop(RD);
			if (Sense != 0)
			{
				RD.Done = true;
				foreach (Work_Base work in Works)
					work.Calc(RD);
			}
 
			RD.Refresh();
		}

	}
}
