/*
 * Runs its child works in order, like the cases of a switch: a Work_Case sets RD.Done when its
 * condition is nonzero, and that stops the loop.
 */
using System.Collections;

namespace ModelSolver
{
	public class Work_TestCase : Work_Base
	{
		public ArrayList Works;

		//constructor
		public Work_TestCase()
		{
			Works = new ArrayList();
		}

		//calculate
		public override void Calc(RunData RD)
		{
			RD.Done = false;

			foreach(Work_Base work in Works)
			{
				work.Calc(RD);
				if (RD.Done)
				{
					// Done is cleared before returning so a matched case does not also stop an
					// enclosing test case; Refresh is skipped on this path.
					RD.Done = false; //this case is over
					return;
				}
			}

			RD.Refresh();
		}

	}
}
