/*
 * Registers the schema for an if element handled by C_If: exactly one test, then optional true and
 * false branches. The text of each branch goes to AddTrue or AddFalse. S_BasicMathPlusAndIf.Make
 * is called once per branch, between its opening and closing tags. CloseTrue, CloseFalse and Close
 * run on the matching closing tags.
 */
namespace ModelSolver
{
    public class S_If
    {
        public static void Make()
        {
            new STag("if", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_If.Open);

            new STag("test", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_If.AddTest);

            new STag("/test", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("true", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_If.AddTrue);

            // Registered once here for the true branch and again below for the false branch.
            S_BasicMathPlusAndIf.Make();

            new STag("/true", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_If.CloseTrue);

            new STag("false", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ZEROORONE, C_If.AddFalse);

            S_BasicMathPlusAndIf.Make();
            
            new STag("/false", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_If.CloseFalse);

            new STag("/if", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_If.Close);
        }
    }
}
