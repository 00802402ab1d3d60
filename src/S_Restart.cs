/*
 * Registers the empty tag restart/, allowed any number of times, which calls IPC_In_Restart.Empty.
 */
namespace ModelSolver
{
    public class S_Restart
    {
        public static void Make()
        {
            new STag("restart/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, IPC_In_Restart.Empty);
        }
    }
}
