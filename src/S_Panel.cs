namespace ModelSolver
{
public class S_Panel
{
/// <summary>
/// Registers the panel schema. The name comes first and the tab label may follow; then any of
/// the visual controls and group boxes, in any order.
/// </summary>
public static void Make()
{
new STag("panel",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_Panel.Open);
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Panel.AddName);
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("tablabel",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_Panel.AddTabLabel);
 new STag("/tablabel",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
S_Visuals.Make();
S_GroupBox.Make();
new STag("/panel",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_Panel.Close);
} // Make


} // S_Panel
} // ModelSolver
