namespace ModelSolver
{
    public class S_Message
    {
        public static void Make()
        {
            // The text is the message sent when the statement runs.
            new STag("message", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, C_Message.AddMessage);

            new STag("/message", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
