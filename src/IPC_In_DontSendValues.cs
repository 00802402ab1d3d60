namespace ModelSolver
{
	/// <summary>
	/// Summary description for IPC_In_DontSendValues.
	/// </summary>
	public class IPC_In_DontSendValues
	{
		/// <summary>
		/// Turns the sending of values off.
		/// </summary>
		public static void Empty(PData PD)
		{
			ValuesManager.Inactivate();
		}
	}
}
