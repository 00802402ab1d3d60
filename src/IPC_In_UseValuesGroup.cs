namespace ModelSolver {
	/// <summary>
	/// The message carries no content, and its arrival alone triggers the switch to the values group.
	/// </summary>
	public class IPC_In_UseValuesGroup {
		public static void Empty(PData PD) {
			ValuesManager.UseValuesGroup();
		}
	}
}
