//======================================================================================
// Model Solver - Inter Process Communication
// Empty     
// 
//     
//======================================================================================

namespace ModelSolver
{

/// <summary>
/// Callback for an empty incoming variable-roster request; the element carries no data, so PD is
/// ignored.
/// </summary>
public class IPC_In_RequestVarRoster
{

//......................................................................................
// Empty     
//......................................................................................
public static void Empty(PData PD)
	{
	// All work is delegated to Var_Base_Messages.RequestRoster.
	Var_Base_Messages.RequestRoster();
	}//EndEmpty
	
}

}//end namespace
