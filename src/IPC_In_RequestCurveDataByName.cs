/*
 * Open forwards the received text in PD.Content to Curve_Requests.RequestData.
 */
namespace ModelSolver
{
    public class IPC_In_RequestCurveDataByName
    {
        public static void Open(PData PD)
        {
            Curve_Requests.RequestData(PD.Content);
        }
    }
}
