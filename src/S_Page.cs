namespace ModelSolver
{
    public class S_Page
    {
        public static void Make()
        {
            // The page text is passed to C_Page as the message.
            new STag("page", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, C_Page.AddMessage);

            new STag("/page", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
