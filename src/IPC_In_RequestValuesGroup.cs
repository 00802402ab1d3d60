/*
 * Empty calls ValuesManager.SendValuesGroup and reads nothing from PD.
 */
namespace ModelSolver
{
    public class IPC_In_RequestValuesGroup
    {
        public static void Empty(PData PD)
        {
            ValuesManager.SendValuesGroup();
        }
    }
}
