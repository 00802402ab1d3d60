/*
 * Registers the tag grammar of an impliciteq element. Each open tag that gets text hands that text
 * to the matching C_ImplicitEq callout. Closing tags other than /impliciteq have no callout.
 * Permits sets how often each child may appear.
 */
namespace ModelSolver
{
	/// <summary>
	/// Summary description for S_ImplicitEq.
	/// </summary>
	public class S_ImplicitEq
	{
		public static void Make()
		{
			// ANYNUMBER lets a model hold any count of impliciteq elements; the element tag itself
			// carries no text, hence SKIPTEXT.
			new STag("impliciteq",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (C_ImplicitEq.Open));
			// name, startname, endname and errorlim are all registered ONEONLY, so each is
			// expected once per element.
			new STag("name",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ImplicitEq.AddName));
			new STag("/name",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("startname",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ImplicitEq.AddStartName));
			new STag("/startname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// initialval is ZEROORONE and may be left out; its closing tag still uses ONEONLY,
			// like every other closing tag here.
			new STag("initialval",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ImplicitEq.AddInitialVal));
			new STag("/initialval",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("endname",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ImplicitEq.AddEndName));
			new STag("/endname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("errorlim",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ImplicitEq.AddErrorLim));
			new STag("/errorlim",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			
			// The four search tags are all ZEROORONE, so a search bound can be omitted; each bound
			// has a name form and a value form with separate callouts.
			new STag("searchminname",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ImplicitEq.AddSearchMinName));
			new STag("/searchminname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("searchmin",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ImplicitEq.AddSearchMin));
			new STag("/searchmin",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("searchmaxname",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ImplicitEq.AddSearchMaxName));
			new STag("/searchmaxname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("searchmax",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ImplicitEq.AddSearchMax));
			new STag("/searchmax",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/impliciteq",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ImplicitEq.Close));
		}
	}
}
