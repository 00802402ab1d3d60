/*
 * Callout that adds the parsed number, truncated to int, as a ValuesManager index; for example,
 * 3.9 becomes 3.
 */
namespace ModelSolver
{
	public class IPC_In_AddToValuesGroupByIndex
	{
		public static void AddIndex(PData PD)
		{
			ValuesManager.AddIndex((int)CTools.GetNumber(PD));
		}
	}
}
