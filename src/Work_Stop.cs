/*
 * Stops a run by setting RD.Stop and throwing RD, which Entry then reports as stopped.
 */
namespace ModelSolver
{
	public class Work_Stop : Work_Base
	{
		public Work_Stop ()
		{
		}

		public override void Calc ( RunData RD)
		{
			RD.Stop = true;

			throw RD;
		}
	}
}
