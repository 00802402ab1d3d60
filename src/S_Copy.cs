/*
 * Registers the schema tags for a copy element, which may appear any number of times. Each copy
 * needs exactly one from and one to, whose text goes to C_Copy.AddFrom and AddTo. C_Copy.Open and
 * Close run on the outer tags, and the inner closing tags have no handler.
 */
namespace ModelSolver
{
    public class S_Copy
    {
        public static void Make()
        {
            new STag("copy", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_Copy.Open);

            new STag("from", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_Copy.AddFrom);

            new STag("/from", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("to", STag.Types.OPENTAG, STag.Processes.GETTEXT,
                STag.Permits.ONEONLY, C_Copy.AddTo);

            new STag("/to", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, null);

            new STag("/copy", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_Copy.Close);
        }
    }
}
