/*
 * Registers the tags of a slidebar element, each calling a C_SlideBar callout. The same AddRow,
 * AddCol, AddName, AddListName and AddLabel callouts also serve radiobuttons. The close tags of
 * the children pass null as their callout and only end their element.
 */
namespace ModelSolver
{
	public class S_SlideBar
	{
	public static void Make()
	{
		// Row, col and name are required once; the size, list name, label, nolabel and field width are optional.
		new STag("slidebar", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_SlideBar.Open));
		// Row and col come first and are each required once.
		new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.AddRow));
			new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.AddCol));
			new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("high", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_SlideBar.AddHigh));
			new STag("/high", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("wide", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_SlideBar.AddWide));
			new STag("/wide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.AddName));
			new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// listname may be left out here, unlike in radiobuttons where it is required. The test
		// gives it as Steps, the name of a repeatlist.
		new STag("listname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_SlideBar.AddListName));
			new STag("/listname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_SlideBar.AddLabel));
			new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// nolabel/ is an empty tag with its own callout, so it needs no close tag.
		new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_SlideBar.AddNoLabel));
		// fieldwidth is read as text, like the other sized values, and is registered after label
		// and nolabel/.
		new STag("fieldwidth", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_SlideBar.AddFieldWidth));
			new STag("/fieldwidth", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// C_SlideBar.Close runs at /slidebar, after whichever optional tags were given.
		new STag("/slidebar", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_SlideBar.Close));
	}
	}
}
