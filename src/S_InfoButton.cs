/*
 * Registers the schema of an infobutton element. C_InfoButton.Open runs at the open tag, and each
 * child tag hands its text or flag to a C_InfoButton setter. C_InfoButton.Close runs at the
 * closing tag.
 */
namespace ModelSolver
{
	public class S_InfoButton
	{
	public static void Make()
	{
		// Row and col are required once; label, nolabel and layout are optional, and any number of lines follow.
		new STag("infobutton", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_InfoButton.Open));
		new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_InfoButton.AddRow));
			new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_InfoButton.AddCol));
			new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_InfoButton.AddLabel));
			new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// nolabel is an EMPTYTAG whose name keeps the slash, as ParseName reads "<nolabel/>", so
		// it has no separate close tag.
		new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_InfoButton.AddNoLabel));
		new STag("layout", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_InfoButton.AddLayout));
			new STag("/layout", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// line is ZEROORMORE, the only repeatable child here, so AddLine gets the text of each
		// line tag present.
		new STag("line", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORMORE, new STag.CalloutDelegate(C_InfoButton.AddLine));
			new STag("/line", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// The close tag is reached after all child tags, so Close sees every value the setters
		// stored.
		new STag("/infobutton", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_InfoButton.Close));
	}
	}
}
