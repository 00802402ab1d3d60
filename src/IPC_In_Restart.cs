/*
 * An empty incoming message triggers a full model restart.
 */
namespace ModelSolver
{
public class IPC_In_Restart
{
public static void Empty(PData PD)
{
SolutionManager.Restart();
}
} // IPC_In_Restart
} // ModelSolver
