/*
 * Callout for an empty gobar tag, which records a single empty gobar element in ControllerCache.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_GoBar
	//##
	//################################################################
	public class C_GoBar
	{
		public static void Empty(PData PD)
		{			
			ControllerCache.AddEmpty("gobar");
		}
	}
}
