namespace ModelSolver {
public class IPC_In_RequestValueByIndex {
	public static void Open(PData PD) {
		// The element text is the variable index; a fractional index is truncated.
		int Index = (int)CTools.GetNumber(PD);
		Var_Base_Messages.GetValueByIndex(Index);
	}
//------------------------------------------------------------------------------
} }
