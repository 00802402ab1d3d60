/*
 * Runs one of two lists of work items: the condition maths leave a value on MathStack, which is
 * popped; zero runs Falses and anything else runs Trues.
 */
using System;
using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Summary description for Work_If.
	/// </summary>
	public class Work_If : Work_Base
	{
		private ArrayList Maths;
		public ArrayList Trues;
		public ArrayList Falses;
		
		private string Element;
		private string Math;
		
		public Work_If()
		{
			Element = "if ... /if";

			Trues = new ArrayList();
			Falses = new ArrayList();
		}
		public void AddMaths(ArrayList MathsArg)
		{
			Maths = MathsArg;
		}
		public void AddTrues(ArrayList TruesArg)
		{
			Trues = TruesArg;
		}
		public void AddFalses(ArrayList FalsesArg)
		{
			Falses = FalsesArg;
		}
		public void AddMath(string MathArg)
		{
			Math = MathArg;
		}
		public override void Calc(RunData RD)
		{
			RD.Element = Element;
			RD.Math = Math;

			// Maths has no default and must be set by AddMaths first; Trues and Falses start
			// empty, so a missing branch does nothing.
			foreach (Math_Base M in Maths)
				M.Calc(RD);

			// Stack should have one operand.
			
			double Sense = MathStack.Pop(RD);

			if (Sense == 0)
			{
				foreach (Work_Base W in Falses)
					W.Calc(RD);
			}
			else
			{
				foreach (Work_Base W in Trues)
					W.Calc(RD);
			}

			RD.Refresh();
		}
	}
}
