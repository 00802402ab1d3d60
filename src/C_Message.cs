/*
 * Hands each parsed message text to a new Work_Message instance.
 */
namespace ModelSolver
{
	public class C_Message
	{
		public static void AddMessage(PData PD)
		{
			Work_Message WM = new Work_Message();
			WM.AddMessage(PD.Content);
		}
	}
}
