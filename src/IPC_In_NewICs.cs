namespace ModelSolver
{
public class IPC_In_NewICs
{
/// <summary>
/// Current values become the initial conditions, then the model restarts.
/// </summary>
public static void Empty(PData PD)
{
SolutionManager.NewICs();
}
} // IPC_In_NewICs
} // ModelSolver
