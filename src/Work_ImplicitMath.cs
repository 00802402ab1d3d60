/*
 * Repeats a list of work steps until an implicit equation reports convergence.
 */
using System.Collections;

namespace ModelSolver
{	
	public class Work_ImplicitMath : Work_Base
	{
		private string Name;
		private string Element;
		private Eq_ImplicitEq Implicit;
		public ArrayList Works;

		public Work_ImplicitMath()
		{
			Element = "implicitmath ... /implicitmath";
			Works = new ArrayList(50);
		}

		public void AddName(string NameArg)
		{
			Name = NameArg;
		}

		///////////////////////////////
		public override void Calc(RunData RD)
		{			
			RD.Element = Element;

			// The named Eq_ImplicitEq is looked up on the first Calc and cached for later calls.
			if(Implicit == null)
			{
				RD.Variable = Name;
				Implicit = Eq_ImplicitEq.Get(RD);
			}

			Implicit.RestartSolution();

			// Each pass starts a solution step, runs every entry in Works and then tests
			// Converged. HasSolution runs once the loop ends.
			do
			{
				Implicit.StartSolution();

				try
				{	
					foreach(Work_Base WorkTemp in Works)
					{
						WorkTemp.Calc(RD);
					}					
				}
				catch(RunData RD_Temp)
				{
					// An ExitBlock signal ends only the current pass; the flag is cleared and
					// convergence is still tested. Any other RunData is rethrown.
					if(RD_Temp.ExitBlock)
					{
						RD_Temp.ExitBlock = false;
						// Continue...
					}
					else
					{
						throw RD_Temp;
					}
				}
			}
			while(!Implicit.Converged(RD));
			
			Implicit.HasSolution();
		}
	}
}
