/*
 * Records an empty scramble element in ControllerCache each time its tag is parsed.
 */
namespace ModelSolver
{
	public class C_Scramble
	{
		public static void Empty(PData PD)
		{
			ControllerCache.AddEmpty("scramble");
		}
	}
}
