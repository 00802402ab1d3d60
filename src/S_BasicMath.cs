/*
 * Runs the Make of eleven statement groups, one after another in a fixed order.
 */
namespace ModelSolver
{	
	public class S_BasicMath
	{
		public static void Make()
		{
			S_Beep.Make();
			S_CalcLag.Make();
			S_Call.Make();
			S_Conditional.Make();
			S_Copy.Make();
			S_Def.Make();
			S_ExitBlock.Make();			
			S_Message.Make();
			S_Page.Make();
			S_Stop.Make();			
			S_Timer.Make();			
		}
	}
}
