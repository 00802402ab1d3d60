/*
 * Registers the schema of a label element. C_Label.Open runs at the open tag, and each child
 * passes its text to the matching C_Label setter. C_Label.Close runs when the closing tag is
 * reached.
 */
namespace ModelSolver
{
	public class S_Label
	{
	public static void Make()
	{
		// Row, col and text are required once; field width, justify and color are optional.
		new STag("label", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_Label.Open));
		// This label is an element with children, unlike the label child of editbox or infobutton,
		// whose text is read directly.
		new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Label.AddRow));
			new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Label.AddCol));
			new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// The text child holds the words shown and is ONEONLY, like row and col.
		new STag("text", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Label.AddText));
			new STag("/text", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// An absent field width, justify or color tag calls no setter.
		new STag("fieldwidth", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Label.AddFieldWidth));
			new STag("/fieldwidth", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("justify", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Label.AddJustify));
			new STag("/justify", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("color", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_Label.AddColor));
			new STag("/color", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// The close tag follows all child tags, so Close sees every value stored by the setters.
		new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_Label.Close));
	}
	}
}
