/*
 * Registers the empty tag requestintegralroster/, allowed any number of times, which calls
 * IPC_In_RequestIntegralRoster.Empty.
 */
namespace ModelSolver
{
    public class S_RequestIntegralRoster
    {
        public static void Make()
        {
            new STag("requestintegralroster/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, IPC_In_RequestIntegralRoster.Empty);
        }
    }
}
