/*
 * Takes the element text as a variable name and passes it to Var_Base_Messages.GetValueByName.
 */
namespace ModelSolver {
public class IPC_In_RequestValueByName {
	public static void Open(PData PD) {
		string Name = PD.Content;
		Var_Base_Messages.GetValueByName(Name);
	}
//------------------------------------------------------------------------------
} }
