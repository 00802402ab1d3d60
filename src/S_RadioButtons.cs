/*
 * Registers the tags of a radiobuttons element, which C_RadioButtons opens and closes. The close
 * tags of the value tags pass null as their callout, so they only end their element. The STag
 * objects are not kept, so each constructor call must record its own tag.
 */
namespace ModelSolver
{
	public class S_RadioButtons
	{
	public static void Make()
	{
		// Row, col, name and the list of button values are required once; label is optional. They are
		// cached as a slidebar's are.
		new STag("radiobuttons", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_RadioButtons.Open));
		new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.AddRow));
			new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.AddCol));
			new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.AddName));
			new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// Unlike in a slidebar, listname is ONEONLY here, so a radio-button group always names its
		// list of values, as Steps does in the tests.
		new STag("listname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.AddListName));
			new STag("/listname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_SlideBar.AddLabel));
			new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("/radiobuttons", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_RadioButtons.Close));
	}
	}
}
