/*
 * Passes a parsed tag's text to CommandLine as a model, or to IPC_Pipe as its ID.
 */
namespace ModelSolver {
	public class C_CommandLine {
		public static void AddModel(PData PD) {
			CommandLine.AddModel(PD.Content);
		}
	//------------------------------------------
		public static void AddPipeID(PData PD) {
			IPC_Pipe.SetID(PD.Content);
		}
	//------------------------------------------
	}
}
