/*
 * Computes one model variable from a condition: the test math leaves a value on MathStack, zero
 * selects the false branch and any other value the true branch, and the chosen branch's result is
 * popped into the variable.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ModelSolver
{
	/// <summary>
	/// Summary description for Work_Conditional.
	/// </summary>
	public class Work_Conditional : Work_Base
	{
		private string Name;
		private Var_Base Var;
		/// <summary>
		/// TestMaths has no default, so AddTestMaths must be called before Calc; the branch lists
		/// start empty.
		/// </summary>
		private ArrayList TestMaths;
		private ArrayList TrueMaths;
		private ArrayList FalseMaths;
			
		private string Element;
		private string Parent;
		private string TestMath;
		private string TrueMath;
		private string FalseMath;
			
		public Work_Conditional()
		{
			Element = "conditional ... /conditional";

			TrueMaths = new ArrayList(0);
			FalseMaths = new ArrayList(0);

			// "None" is the text placed in RD.Math for a branch whose math text was never set.
			TrueMath = "None";
			FalseMath = "None";
		}
		public void AddName(string NameArg)
		{
			Name = NameArg;
		}
		public void AddTestMaths(ArrayList TestMathsArg)
		{
			TestMaths = TestMathsArg;
		}
		public void AddTrueMaths(ArrayList TrueMathsArg)
		{
			TrueMaths = TrueMathsArg;
		}
		public void AddFalseMaths(ArrayList FalseMathsArg)
		{
			FalseMaths = FalseMathsArg;
		}
		public void AddParent(string ParentArg)
		{
			Parent = ParentArg;
		}
		public void AddTestMath(string TestMathArg)
		{
			TestMath = TestMathArg;
		}
		public void AddTrueMath(string TrueMathArg)
		{
			TrueMath = TrueMathArg;
		}
		public void AddFalseMath(string FalseMathArg)
		{
			FalseMath = FalseMathArg;
		}
		public override void Calc(RunData RD)
		{
			RD.Element = Element;
			// The variable is looked up by Name on the first Calc only and cached; later calls
			// reuse it.
			if (this.Var == null)
			{
				RD.Variable = Name;
				this.Var = Var_Base_RunTime.Get(RD);
				this.Var.IsDefined = true;
			}
			RD.Parent = Parent;
			RD.Math = TestMath;
			foreach (Math_Base M in TestMaths)
				M.Calc(RD);
			// Stack should have one operand.
			
			double Sense = MathStack.Pop(RD);

			// Only an exact 0 counts as false; for example, -1 or 0.5 both take the true branch.
			if (Sense == 0)
			{
				RD.Math = FalseMath;
				foreach (Math_Base M in FalseMaths)
					M.Calc(RD);

				// An empty branch pops nothing and leaves the variable's previous value in place.
				if (FalseMaths.Count > 0)
					this.Var.Val = MathStack.Pop(RD);
			}
			else
			{
				RD.Math = TrueMath;
				foreach (Math_Base M in TrueMaths)
					M.Calc(RD);

				if (TrueMaths.Count > 0)
					this.Var.Val = MathStack.Pop(RD);
			}
			
			RD.Refresh();
		}
	}
}
