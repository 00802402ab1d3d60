/*
 * Defines the parm element, whose name and val children are marked ONEONLY and pass their text to
 * C_Parm.AddName and AddVal.
 */
namespace ModelSolver
{	
	public class S_Parm
	{
		public static void Make()
		{
			new STag("parm", 
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Parm.Open));

			new STag("name", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Parm.AddName));
	
			new STag("/name", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
			
			new STag("val", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Parm.AddVal));

			new STag("/val", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);			
			
			// Only the opening parm tag has a callout; /parm has none, so nothing runs when the
			// element ends.
			new STag("/parm", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);									
		}
	}
}
