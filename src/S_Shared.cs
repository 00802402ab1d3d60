/*
 * Runs the map list, repeat list and symbol registrations, in that order.
 */
namespace ModelSolver
{	
	public class S_Shared
	{
		public static void Make()
		{
			S_MapList.Make();
			S_RepeatList.Make();
			S_Symbol.Make();	
		}
	}	
}
