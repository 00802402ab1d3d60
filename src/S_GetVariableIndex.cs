/*
 * Registers getvariableindex, whose text goes to IPC_In_GetVariableIndex.Open. The closing tag has
 * no handler, so all the work happens on the opening tag.
 */
namespace ModelSolver
{
    public class S_GetVariableIndex
    {
        public static void Make()
        {
            new STag("getvariableindex", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, IPC_In_GetVariableIndex.Open);

            new STag("/getvariableindex", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
