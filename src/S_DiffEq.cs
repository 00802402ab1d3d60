/*
 * Registers the schema for a diffeq: name, integral name, an optional initial value, the
 * derivative name and an optional error limit, in that order.
 */
namespace ModelSolver
{
public class S_DiffEq
{
public static void Make()
{
new STag("diffeq",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_DiffEq.Open);
 new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_DiffEq.AddName);
 new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("integralname",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_DiffEq.AddIntegralName);
 new STag("/integralname",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 // After a match, ZEROORONE sets the status to DONE, just as ONEONLY does, so a repeated
 // initialval or errorlim is rejected as not allowed.
 new STag("initialval",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_DiffEq.AddInitialVal);
 new STag("/initialval",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("dervname",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_DiffEq.AddDervName);
 new STag("/dervname",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 new STag("errorlim",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_DiffEq.AddErrorLim);
 new STag("/errorlim",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 // The Close callout fires only when /diffeq is matched, after every child callout has run, so it
 // sees all values gathered for this equation.
 new STag("/diffeq",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_DiffEq.Close);
} // Make


} // S_DiffEq
} // ModelSolver
