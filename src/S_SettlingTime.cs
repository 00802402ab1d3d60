/*
 * Registers settlingtime, marked ZEROORONE, whose text goes to C_SettlingTime.AddSettlingTime. Its
 * closing tag has no callout.
 */
namespace ModelSolver
{	
	public class S_SettlingTime
	{
		public static void Make()
		{
			new STag("settlingtime", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_SettlingTime.AddSettlingTime));
			
			new STag("/settlingtime", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
		}
	}
}
