namespace ModelSolver
{
public class S_OnJustChanged
{
/// <summary>
/// Registers the onjustchanged schema. The name of the watched variable comes first, then the
/// conditional and math tags in this order.
/// </summary>
public static void Make()
{
new STag("onjustchanged",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_OnJustChanged.Open);
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_OnJustChanged.AddName);
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 S_If.Make();
 S_TestCase.Make();
S_BasicMathPlusAndIf.Make();
new STag("/onjustchanged",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_OnJustChanged.Close);
} // Make


} // S_OnJustChanged
} // ModelSolver
