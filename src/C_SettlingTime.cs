/*
 * Adds a settlingtime entry holding the element's text to ControllerCache.
 */
namespace ModelSolver
{
	public class C_SettlingTime
	{
		public static void AddSettlingTime ( PData PD)
		{
			ControllerCache.AddElement ( "settlingtime", PD.Content);
		}
	}
}
