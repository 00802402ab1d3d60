/*
 * Open forwards the received text in PD.Content to Var_Base_Messages.RequestData.
 */
namespace ModelSolver
{
    public class IPC_In_RequestVarDataByName
    {
        public static void Open(PData PD)
        {
            Var_Base_Messages.RequestData(PD.Content);
        }
    }
}
