/*
 * Callout for an empty tag that calls ValuesManager.UseValuesFrame.
 */
namespace ModelSolver {
	public class IPC_In_UseValuesFrame {
		public static void Empty(PData PD) {
			ValuesManager.UseValuesFrame();
		}
	}
}
