/*
 * Answers a parse metrics request by calling PMetrics.Make, since the element has no content.
 */
namespace ModelSolver
{
    public class IPC_In_RequestParseMetrics
    {
        public static void Empty(PData PD)
        {
            PMetrics.Make();
        }
    }
}
