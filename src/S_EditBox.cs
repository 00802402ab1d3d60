/*
 * Registers the schema of an editbox element. C_EditBox.Open runs at the open tag, and each child
 * tag passes its text to the matching C_EditBox setter. C_EditBox.Close runs at the closing tag.
 */
namespace ModelSolver
{
	public class S_EditBox
	{
	public static void Make()
	{
		// Row, col and name are required once; label, min and max are optional.
		new STag("editbox", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_EditBox.Open));
		// Each child open tag reads its text with GETTEXT and is followed by its own close tag,
		// which takes no callout.
		new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.AddRow));
			new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.AddCol));
			new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.AddName));
			new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_EditBox.AddLabel));
			new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// Min and max are ZEROORONE, so a box may give either bound, both or neither, and an
		// absent bound calls no setter.
		new STag("min", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_EditBox.AddMin));
			new STag("/min", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("max", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_EditBox.AddMax));
			new STag("/max", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// The close tag comes after every child present has reached its setter.
		new STag("/editbox", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_EditBox.Close));
	}
	}
}
