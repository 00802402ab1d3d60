/*
 * Registers the empty tag exitblock/, allowed any number of times, which is handled by
 * C_ExitBlock.Empty.
 */
namespace ModelSolver
{
    public class S_ExitBlock
    {
        public static void Make()
        {
            new STag("exitblock/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_ExitBlock.Empty);
        }
    }
}
