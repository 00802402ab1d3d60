/*
 * Registers the schema for a showfile element: row and column, an optional height and width, then
 * the name, then the closing tag.
 */
namespace ModelSolver
{
public class S_ShowFile
{
public static void Make()
{
new STag("showfile",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_ShowFile.Open);
 new STag("row",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_ShowFile.AddRow);
 new STag("/row",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("col",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_ShowFile.AddCol);
 new STag("/col",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 // high and wide are ZEROORONE, so either may be left out, but a repeat of either is rejected
 // because a match sets its status to DONE.
 new STag("high",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_ShowFile.AddHigh);
 new STag("/high",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("wide",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_ShowFile.AddWide);
 new STag("/wide",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 // Here name comes after the geometry tags, unlike block or curve, where it comes first, so
 // documents must put it in this place.
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_ShowFile.AddName);
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
new STag("/showfile",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_ShowFile.Close);
} // Make


} // S_ShowFile
} // ModelSolver
