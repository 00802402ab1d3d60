/*
 * Registers the schema for a common element, whose children are arrows, font, tree, DisplayFirst
 * and shared sections, in that order.
 */
namespace ModelSolver
{
public class S_Common
{
public static void Make()
{
new STag("common",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_Common.Open);   
S_AddArrows.Make();
S_AddArrowsNewLine.Make();
S_Font.Make();
S_Tree.Make();
S_DisplayFirst.Make();
S_Shared.Make();
new STag("/common",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_Common.Close);
} // Make


} // S_Common
} // ModelSolver
