namespace ModelSolver
{
public class S_ImplicitMath
{
/// <summary>
/// Registers the implicitmath schema. The name of the implicit equation comes first, then the
/// conditional and math tags in this order.
/// </summary>
public static void Make()
{
new STag("implicitmath",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_ImplicitMath.Open);
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_ImplicitMath.AddName);
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 S_If.Make();
 S_TestCase.Make();
S_BasicMathPlusAndIf.Make();
new STag("/implicitmath",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_ImplicitMath.Close);
} // Make


} // S_ImplicitMath
} // ModelSolver
