/*
 * Registers the schema for a showtable element handled by C_ShowTable. A table needs one row and
 * one col and holds zero or more column entries. Each column needs one indent, may give fieldwidth
 * entries and one justify, and lists empty, text and value cells. A value cell holds one name plus
 * the format tags from S_Format, bracketed by OpenValueCell and CloseValueCell. OpenColumn and
 * CloseColumn bracket each column, and Close runs on /showtable.
 */
namespace ModelSolver
{
    public class S_ShowTable
    {
        public static void Make()
        {
            new STag("showtable", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_ShowTable.Open);

            new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_ShowTable.AddRow);

            new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_ShowTable.AddCol);

            new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // column uses SKIPTEXT, so OpenColumn gets no text; a column's settings arrive through
            // the child tags below.
            new STag("column", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ZEROORMORE, C_ShowTable.OpenColumn);

            new STag("indent", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_ShowTable.AddIndent);

            new STag("/indent", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // fieldwidth is ZEROORMORE, unlike the single indent and justify, so a column may list
            // several widths.
            new STag("fieldwidth", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORMORE, C_ShowTable.AddFieldWidth);

            new STag("/fieldwidth", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("justify", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_ShowTable.AddJustify);

            new STag("/justify", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // All three cell kinds are ANYNUMBER, so a column may hold any count and mix of them.
            new STag("emptycell/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_ShowTable.AddEmptyCell);

            new STag("textcell", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, C_ShowTable.AddTextCell);

            new STag("/textcell", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // valuecell uses SKIPTEXT; its content comes from the name and format tags registered
            // before /valuecell.
            new STag("valuecell", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_ShowTable.OpenValueCell);

            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_ShowTable.AddName);

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // The format tags are registered between /name and /valuecell, next to the value
            // cell's name.
            S_Format.Make();

            new STag("/valuecell", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_ShowTable.CloseValueCell);

            // CloseColumn runs on each /column, after that column's cell handlers.
            new STag("/column", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_ShowTable.CloseColumn);

            new STag("/showtable", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_ShowTable.Close);
        }
    }
}
