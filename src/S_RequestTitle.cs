/*
 * Registers the empty requesttitle/ tag, handled by IPC_In_RequestTitle.Empty, any number of
 * times.
 */
namespace ModelSolver
{
    public class S_RequestTitle
    {
        public static void Make()
        {
            new STag("requesttitle/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, IPC_In_RequestTitle.Empty);
        }
    }
}
