namespace ModelSolver
{	
	public class S_Font
	{
		public static void Make()
		{
			// At most one font is allowed, and its text is handed to the callout.
			new STag("font", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Font.AddFont));
			
			new STag("/font", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
		}
	}
}
