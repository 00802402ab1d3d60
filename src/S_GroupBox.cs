/*
 * Registers the schema for a groupbox: row, column, height and width, an optional title, then the
 * visual children, then the closing tag.
 */
namespace ModelSolver
{
public class S_GroupBox
{
public static void Make()
{
// ANYNUMBER is not handled by the parser's status switch, so a match leaves the status unchanged
// and groupbox may repeat.
new STag("groupbox",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_GroupBox.Open);
 new STag("row",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_GroupBox.AddRow);
 new STag("/row",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("col",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_GroupBox.AddCol);
 new STag("/col",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("high",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_GroupBox.AddHigh);
 new STag("/high",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("wide",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_GroupBox.AddWide);
 new STag("/wide",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("title",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_GroupBox.AddTitle);
 new STag("/title",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
// The visual tags are registered after the geometry and title tags, so in a document they must
// follow those tags too.
S_Visuals.Make();
 new STag("/groupbox",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_GroupBox.Close);
} // Make


} // S_GroupBox
} // ModelSolver
