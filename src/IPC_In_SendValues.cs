namespace ModelSolver
{
	/// <summary>
	/// Summary description for IPC_In_SendValues.
	/// </summary>
	public class IPC_In_SendValues
	{
		/// <summary>
		/// Turns the sending of values on.
		/// </summary>
		public static void Empty(PData PD)
		{
			ValuesManager.Activate();
		}
	}
}
