namespace ModelSolver
{
    public class S_Call
    {
        public static void Make()
        {
            // The text is the name of the block to run.
            new STag("call", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, C_Call.AddName);

            new STag("/call", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_Call.Close);
        }
    }
}
