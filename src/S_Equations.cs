namespace ModelSolver
{
public class S_Equations
{
/// <summary>
/// Registers the equations schema. Every equation kind may appear any number of times, in any
/// order.
/// </summary>
public static void Make()
{
new STag("equations",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_Equations.Open);
 S_DiffEq.Make();
 S_BackwardEuler.Make();
 S_Lag.Make();
 S_Delay.Make();
 S_StableDelay.Make();
 S_ImplicitEq.Make();
new STag("/equations",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_Equations.Close);
} // Make


} // S_Equations
} // ModelSolver
