/*
 * Registers an optional title element whose basic text is required and whose navigator text is
 * optional, each handed to a C_Title callout. Open and Close run at the start and end tags.
 */
namespace ModelSolver {
public class S_Title {
	//--------------------------------------------------------------------------
	public static void Make() {
		// ZEROORONE, so a second title throws ElementNotAllowed in Msg_Engine.
		new STag("title",       STag.Types.OPENTAG,   STag.Processes.SKIPTEXT,   STag.Permits.ZEROORONE,  new STag.CalloutDelegate(C_Title.Open));
			new STag("basic",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,   STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_Title.AddBasic));
			new STag("/basic", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,    null);
			
			// Navigator may be left out; if given, its text goes to AddNavigator.
			new STag("navigator",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,   STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Title.AddNavigator));
			new STag("/navigator", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,    null);
			
		new STag("/title",      STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,   STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Title.Close));
	}
//------------------------------------------------------------------------------
} }
