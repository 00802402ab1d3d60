/*
 * Make passes the given content string straight to IPC_OutBox.AddContent.
 */
namespace ModelSolver
{
    public class IPC_Out_Map
    {
        public static void Make(string Content)
        {
            IPC_OutBox.AddContent(Content);
        }
    }
}
