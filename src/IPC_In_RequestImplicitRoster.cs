namespace ModelSolver
{
	/// <summary>
	/// Summary description for IPC_In_RequestImplicitRoster.
	/// </summary>
	public class IPC_In_RequestImplicitRoster
	{
		/// <summary>
		/// Answers a request for the implicit equation roster.
		/// </summary>
		public static void Empty(PData PD)
		{
			Implicit_Requests.RequestRoster();
		}
	}
}
