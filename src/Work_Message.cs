namespace ModelSolver
{
	/// <summary>
	/// Sends its text to the controller as a message each time it runs.
	/// </summary>
	public class Work_Message : Work_Base
	{
		string Message;

		public void AddMessage(string MessageArg)
		{
			Message = MessageArg;
		}

		public override void Calc(RunData RD)
		{
			IPC_Out_Message.Make(Message);
		}
	}
}
