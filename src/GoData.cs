namespace ModelSolver
{
	/// <summary>
	/// The intervals of a gofor, goto or settling request.
	/// </summary>
	public class GoData
	{
		public double SolutionInt;
		public double DisplayInt;
	}
}
