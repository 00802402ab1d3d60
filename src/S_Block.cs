/*
 * Registers the schema for a block: one required name, then implicit math, event handlers,
 * conditionals, test cases and basic math in that order, then the closing tag.
 */
namespace ModelSolver
{
public class S_Block
{
public static void Make()
{
new STag("block",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_Block.Open);   
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Block.AddName); 
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);

 S_ImplicitMath.Make();
S_OnJustChanged.Make();
S_OnTimedOut.Make();
 S_If.Make();
 S_TestCase.Make();
S_BasicMathPlusAndIf.Make();
 new STag("/block",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_Block.Close);
} // Make


} // S_Block
} // ModelSolver
