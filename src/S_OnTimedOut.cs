/*
 * Registers the schema for an ontimedout handler: a required name, then conditionals, test cases
 * and basic math, the same tail that a block uses.
 */
namespace ModelSolver
{
public class S_OnTimedOut
{
public static void Make()
{
new STag("ontimedout",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_OnTimedOut.Open);
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_OnTimedOut.AddName);
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 S_If.Make();
 S_TestCase.Make();
S_BasicMathPlusAndIf.Make();
 new STag("/ontimedout",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_OnTimedOut.Close);
} // Make


} // S_OnTimedOut
} // ModelSolver
