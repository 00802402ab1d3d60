/*
 * Replies to a controller info request with the cached controller description.
 */
namespace ModelSolver
{
    public class IPC_In_RequestControllerInfo
    {
        public static void Empty(PData PD)
        {
            IPC_Out_ControllerInfo.Make(ControllerCache.Get());
        }
    }
}
