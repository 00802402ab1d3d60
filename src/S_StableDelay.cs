/*
 * Registers the schema for a stabledelay element handled by C_StableDelay. It requires exactly one
 * each of name, outputname, inputname, rateconstname and dxmaxname, and allows at most one each of
 * initialval, dervname and errorlim. Each child's text goes to the matching C_StableDelay Add
 * method. The closing child tags have no handler, and C_StableDelay.Close runs on /stabledelay.
 */
namespace ModelSolver
{
    public class S_StableDelay
    {
        public static void Make()
        {
            new STag("stabledelay", STag.Types.OPENTAG, STag.Processes.SKIPTEXT,
                STag.Permits.ANYNUMBER, C_StableDelay.Open);

            new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, C_StableDelay.AddName);

            new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            new STag("outputname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, C_StableDelay.AddOutputName);

            new STag("/outputname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            // If initialval, dervname or errorlim is absent, its Add method is never called before
            // Close runs.
            new STag("initialval", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ZEROORONE, C_StableDelay.AddInitialVal);

            new STag("/initialval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            new STag("inputname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, C_StableDelay.AddInputName);

            new STag("/inputname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            new STag("rateconstname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, C_StableDelay.AddRateConstName);

            new STag("/rateconstname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            // dervname and errorlim are ZEROORONE, like initialval above.
            new STag("dervname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ZEROORONE, C_StableDelay.AddDervName);

            new STag("/dervname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            new STag("errorlim", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ZEROORONE, C_StableDelay.AddErrorLim);

            new STag("/errorlim", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);
            
            // dxmaxname is required (ONEONLY) even though it follows the optional entries.
            new STag("dxmaxname", STag.Types.OPENTAG, STag.Processes.GETTEXT,
               STag.Permits.ONEONLY, C_StableDelay.AddDxMaxName);

            new STag("/dxmaxname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
               STag.Permits.ONEONLY, null);

            // Close runs on /stabledelay, after the handlers of whichever children were present.
            new STag("/stabledelay", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,
                STag.Permits.ONEONLY, C_StableDelay.Close);
        }
    }
}
