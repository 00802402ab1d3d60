namespace ModelSolver
{
    /// <summary>
    /// The element text is the integral name whose data is requested.
    /// </summary>
    public class IPC_In_RequestIntegralDataByName
    {
        public static void Open(PData PD)
        {
            Eq_IntBase.RequestData(PD.Content);
        }
    }
}
