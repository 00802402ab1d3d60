/*
 * Queues one value, formatted by Real.GetImage, between valuebyname tags.
 */
namespace ModelSolver
{
	public class IPC_Out_ValueByName
	{
		public static void Make ( double ValArg)
		{
			// Ends with the platform newline, where IPC_Out_Curves and IPC_Out_SolutionFailed use
			// a fixed CRLF.
			string NL = System.Environment.NewLine;
	
			string Open = "<valuebyname> ";
			string Close = " </valuebyname>" + NL;

			string Image = Real.GetImage ( ValArg);

			IPC_OutBox.AddContent ( Open + Image + Close);
		}
	}
}
