/*
 * Queues the index as text inside a variableindex element, padded with spaces, for example
 * <variableindex> 7 </variableindex> followed by a newline.
 */
using System;

namespace ModelSolver {
	public class IPC_Out_VariableIndex {
		public static void Make(int Index) {
			string nl = Environment.NewLine;
			string Open = "<variableindex> ";
			string Close = " </variableindex>" + nl;
			IPC_OutBox.AddContent(Open + Index.ToString() + Close);
		}
	//-------------------------------------------------
	}
}
