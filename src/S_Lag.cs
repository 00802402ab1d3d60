/*
 * Registers the schema of a lag element. C_Lag.Open runs at the open tag, and each child passes
 * its text to the matching C_Lag setter. C_Lag.Close runs at the closing tag.
 */
namespace ModelSolver
{
public class S_Lag
{
/// <summary>
/// Registers the lag schema. The name, output name, input name and rate constant name are
/// required in this order; the initial value and derivative name are optional.
/// </summary>
public static void Make()
{
// Lag is ANYNUMBER, so one equations block may hold several lags, each with its own Open and Close
// calls.
new STag("lag",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_Lag.Open);
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Lag.AddName);
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("outputname",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Lag.AddOutputName);
 new STag("/outputname",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 // The optional initial value is registered between the output and input names; when it is absent,
 // AddInitialVal is not called.
 new STag("initialval",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_Lag.AddInitialVal);
 new STag("/initialval",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("inputname",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Lag.AddInputName);
 new STag("/inputname",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("rateconstname",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Lag.AddRateConstName);
 new STag("/rateconstname",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 // The derivative name is optional too; an absent dervname calls no setter.
 new STag("dervname",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_Lag.AddDervName);
 new STag("/dervname",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
// The close tag is reached after this lag's children, so Close sees every name passed to the
// setters.
new STag("/lag",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_Lag.Close);
} // Make


} // S_Lag
} // ModelSolver
