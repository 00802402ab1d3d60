/*
 * Registers the schema for a gofor message. Each gofor holds exactly one solutionint and exactly
 * one displayint, and their text goes to IPC_In_GoFor's AddSolutionInt and AddDisplayInt.
 * IPC_In_GoFor.Open runs on the opening tag, and Close runs on /gofor after both values have been
 * handed over.
 */
namespace ModelSolver
{
    public class S_GoFor_Message
    {
        // <gofor>
        //     <solutionint> 420 </solutionint>
        //     <displayint> 105 </displayint>
        // </gofor>

        public static void Make()
        {
            new STag("gofor", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
               STag.Permits.ANYNUMBER, IPC_In_GoFor.Open);

            new STag("solutionint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, IPC_In_GoFor.AddSolutionInt);

            new STag("/solutionint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            new STag("displayint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, IPC_In_GoFor.AddDisplayInt);

            new STag("/displayint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);


            // Close runs last, when both interval values have already been passed to IPC_In_GoFor.
            new STag("/gofor", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, IPC_In_GoFor.Close);
        }
    }
}
