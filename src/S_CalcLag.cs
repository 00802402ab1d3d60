namespace ModelSolver
{
    public class S_CalcLag
    {
        public static void Make()
        {
            // The text is the name of the lag to update.
            new STag("calclag", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ANYNUMBER, C_CalcLag.AddLagName);

            new STag("/calclag", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);
        }
    }
}
