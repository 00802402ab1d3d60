/*
 * Registers the schema for a showbargraph element handled by C_ShowBargraph. It requires one row
 * and one col. It allows optional high, wide, leftmargin and title, the empty showinitialvalues/
 * tag, zero or more bar entries, and the tags from S_Scale. Each bar needs one name and may carry
 * one label, one nolabel/ tag and one color. OpenBar and CloseBar run on each bar's opening and
 * closing tags, and Close runs on /showbargraph.
 */
namespace ModelSolver
{
    public class S_ShowBargraph
    {
        public static void Make()
        {
            new STag("showbargraph", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_ShowBargraph.Open);

            // row and col are the only required settings of the graph itself; every other
            // graph-level tag is ZEROORONE.
            new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_ShowBargraph.AddRow);

            new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_ShowBargraph.AddCol);

            new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("high", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_ShowBargraph.AddHigh);

            new STag("/high", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("wide", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_ShowBargraph.AddWide);

            new STag("/wide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("leftmargin", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_ShowBargraph.AddLeftMargin);

            new STag("/leftmargin", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("title", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_ShowBargraph.AddTitle);

            new STag("/title", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // This empty tag takes no text; its handler runs on the presence of the tag alone.
            new STag("showinitialvalues/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
               STag.Permits.ZEROORONE, C_ShowBargraph.AddShowInitialValues);

            // bar is ZEROORMORE, so a graph may list any number of bars, including none.
            new STag("bar", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORMORE, C_ShowBargraph.OpenBar);

            // name, label, nolabel/ and color are registered between bar and /bar; of these, only
            // name is required.
            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_ShowBargraph.AddName);

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
		
			new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_ShowBargraph.AddLabel);

            new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

			new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
               STag.Permits.ZEROORONE, C_ShowBargraph.AddNoLabel);

            new STag("color", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_ShowBargraph.AddColor);

            new STag("/color", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            // CloseBar runs on each /bar, after that bar's child handlers.
            new STag("/bar", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_ShowBargraph.CloseBar);

            // S_Scale's tags are registered after the bar entries and before /showbargraph.
            S_Scale.Make();

            new STag("/showbargraph", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_ShowBargraph.Close);
        }
    }
}
