/*
 * Defines the scale element. Its opening and closing tags call C_Scale.Open and Close. Min, max
 * and inc are children, and each passes its text to the matching C_Scale Add method.
 */
namespace ModelSolver
{	
	public class S_Scale
	{
		public static void Make()
		{
			new STag("scale", 
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Scale.Open));
	
			new STag("min", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Scale.AddMin));

			new STag("/min", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
			
			new STag("max", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Scale.AddMax));

			new STag("/max", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					

			// Inc is the only child marked ZEROORONE; min and max are ONEONLY, and all three
			// closing tags have no callout.
			new STag("inc", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Scale.AddInc));

			new STag("/inc", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);	

			new STag("/scale", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Scale.Close));								
		}
	}
}
