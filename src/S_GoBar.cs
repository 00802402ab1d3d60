/*
 * Registers the empty tag gobar/, handled by C_GoBar.Empty and allowed any number of times.
 */
namespace ModelSolver
{
    public class S_GoBar
    {
        public static void Make()
        {
            new STag("gobar/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_GoBar.Empty);
        }
    }
}
