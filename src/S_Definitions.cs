/*
 * Registers a definitions element with no handlers of its own; the tags from S_Block.Make are
 * registered between its opening and closing tags.
 */
namespace ModelSolver
{
    public class S_Definitions
    {
        public static void Make()
        {
            new STag("definitions", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, null);

            S_Block.Make();

            new STag("/definitions", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
