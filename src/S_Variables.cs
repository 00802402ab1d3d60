/*
 * Defines the variables element, whose opening and closing tags have no callout. Between them it
 * registers the tag sets of six kinds: var, parm, constant, timer, normal distribution and white
 * noise.
 */
namespace ModelSolver
{	
	public class S_Variables
	{
		public static void Make()
		{
			new STag("variables", 
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				null);
			
			S_Var.Make();
			S_Parm.Make();
			S_Constant.Make();
			S_TimerVar.Make();	
			S_NormalDistribution.Make();		
			S_WhiteNoise.Make();	

			new STag("/variables", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
		}
	}
}
