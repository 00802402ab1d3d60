/*
 * Passes a getvariableindex element's text to Var_Base_Messages.GetVariableIndex.
 */
namespace ModelSolver
{
	public class IPC_In_GetVariableIndex
	{
		public static void Open (PData PD)
		{            
			Var_Base_Messages.GetVariableIndex ( PD.Content);
        }
	}
}
