/*
 * Registers a page element, allowed any number of times. Its closing tag has no handler, so the
 * work happens on the opening tag.
 */
namespace ModelSolver
{
    public class S_Page
    {
        public static void Make()
        {
            // The page text is passed to C_Page.AddPage.
            new STag("page", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, C_Page.AddPage);

            new STag("/page", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
