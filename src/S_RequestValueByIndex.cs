/*
 * Registers requestvaluebyindex, allowed any number of times. Its text goes to
 * IPC_In_RequestValueByIndex.Open, and the closing tag has no handler.
 */
namespace ModelSolver
{
    public class S_RequestValueByIndex
    {
        public static void Make()
        {
            new STag("requestvaluebyindex", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, IPC_In_RequestValueByIndex.Open);

            new STag("/requestvaluebyindex", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
