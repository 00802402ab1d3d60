/*
 * Registers the schema for a goto element handled by C_GoTo. Only solutionint is required, exactly
 * once. displayint, storageint, the empty storeall/ tag and menuitem may each appear at most once.
 * The text of each child that is present goes to its C_GoTo Add method, and C_GoTo.Close runs on
 * /goto.
 */
namespace ModelSolver
{
    public class S_GoTo
    {
        public static void Make()
        {
            new STag("goto", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_GoTo.Open);

            // This is the one mandatory child; unlike gofor, the display interval below is
            // optional here.
            new STag("solutionint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, C_GoTo.AddSolutionInt);

            new STag("/solutionint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            new STag("displayint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ZEROORONE, C_GoTo.AddDisplayInt);

            new STag("/displayint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            new STag("storageint", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ZEROORONE, C_GoTo.AddStorageInt);

            new STag("/storageint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            // storeall/ carries no text, so its handler runs on the presence of the tag alone.
            new STag("storeall/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,
               STag.Permits.ZEROORONE, C_GoTo.AddStoreAll);

            new STag("menuitem", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ZEROORONE, C_GoTo.AddMenuItem);

            new STag("/menuitem", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("/goto", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_GoTo.Close);
        }
    }
}
