/*
 * Registers the empty tag dontsendvalues/, allowed any number of times, which calls
 * IPC_In_DontSendValues.Empty.
 */
namespace ModelSolver
{
    public class S_DontSendValues
    {
        public static void Make()
        {
            new STag("dontsendvalues/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, IPC_In_DontSendValues.Empty);
        }
    }
}
