/*
 * Open and Close are handlers that take a PData and do nothing with it.
 */
namespace ModelSolver
{
    public class C_Functions
    {
        public static void Open(PData PD)
        {
        }

        public static void Close(PData PD)
        {
        }
    }
}
