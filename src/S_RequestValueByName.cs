/*
 * Registers requestvaluebyname, allowed any number of times. Its text goes to
 * IPC_In_RequestValueByName.Open, and the closing tag has no handler.
 */
namespace ModelSolver
{
    public class S_RequestValueByName
    {
        public static void Make()
        {
            new STag("requestvaluebyname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, IPC_In_RequestValueByName.Open);

            new STag("/requestvaluebyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
