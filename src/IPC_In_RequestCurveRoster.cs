namespace ModelSolver
{
	/// <summary>
	/// Summary description for IPC_In_RequestCurveRoster.
	/// </summary>
	public class IPC_In_RequestCurveRoster
	{
		/// <summary>
		/// Answers a request for the curve roster.
		/// </summary>
		public static void Empty(PData PD)
		{
			Curve.RequestRoster();
		}
	}
}
