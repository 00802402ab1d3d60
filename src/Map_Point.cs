/*
 * Holds one pair of X and Y values and has no methods.
 */
namespace ModelSolver
{
	public class Map_Point
	{
		public double X;
		public double Y;
	}
}
