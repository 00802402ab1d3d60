/*
 * Empty calls Var_Base_Messages.RequestParmRoster and reads nothing from PD.
 */
namespace ModelSolver
{
    public class IPC_In_RequestParmRoster
    {
        public static void Empty(PData PD)
        {
            Var_Base_Messages.RequestParmRoster();
        }
    }
}
