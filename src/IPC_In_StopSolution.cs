/*
 * An empty incoming message is answered by calling StopSolution.Set.
 */
namespace ModelSolver
{
public class IPC_In_StopSolution
{

public static void Empty(PData PD)
{
StopSolution.Set();
}

} // IPC_In_StopSolution
} // ModelSolver
