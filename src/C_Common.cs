/*
 * Open and Close pass the name "common" to ControllerCache's AddOpen_nl and AddClose, bracketing
 * whatever is added between the two calls.
 */
namespace ModelSolver
{
    public class C_Common
    {
        public static void Open(PData PD)
        {
            ControllerCache.AddOpen_nl("common");
        }

        public static void Close(PData PD)
        {
            ControllerCache.AddClose("common");
        }
    }
}
