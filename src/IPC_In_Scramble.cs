/*
 * Sets the shared Var_RandomBase.Scramble flag to true when this empty element arrives; nothing
 * here clears it.
 */
namespace ModelSolver {
public class IPC_In_Scramble {
	//--------------------------------------------------------------------------
	public static void Empty(PData PD) {
		Var_RandomBase.Scramble = true;
	}
//------------------------------------------------------------------------------
} }
