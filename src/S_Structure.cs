/*
 * Defines the structure element. Its opening and closing tags have no callout. Between them it
 * registers a name child handled by C_Structure.AddName, then the variables, equations, functions
 * and definitions tag groups, in that order.
 */
namespace ModelSolver
{	
	public class S_Structure
	{
		public static void Make()
		{
			new STag("structure", 
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				null);
			
			new STag("name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Structure.AddName));

			new STag("/name", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);								

			S_Variables.Make();
			S_Equations.Make();		
			S_Functions.Make();
			S_Definitions.Make();
		
			new STag("/structure", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);									
		}
	}
}
