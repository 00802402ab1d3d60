namespace ModelSolver
{	
	public class S_InitialX
	{
		public static void Make()
		{
			// At most one initial x is allowed, and its text is handed to the callout.
			new STag("initialx", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_InitialX.AddInitialX));
			
			new STag("/initialx", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
		}
	}
}
