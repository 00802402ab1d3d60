/*
 * Registers a display element handled by C_Display.Open and Close, with the tags from S_Common and
 * S_Panel registered between its opening and closing tags.
 */
namespace ModelSolver
{
    public class S_Display
    {
        public static void Make()
        {
            new STag("display", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_Display.Open);

            S_Common.Make();

            S_Panel.Make();

            new STag("/display", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_Display.Close);
        }
    }
}
