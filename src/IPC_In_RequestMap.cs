/*
 * Collects one map request from parsed tags in a shared static Map_Data. Open creates it, the Add
 * methods fill ID, task, block, x, y, min and max, and Close passes it to Map_Manager.Calc. An Add
 * call made before the first Open finds MD null.
 */
namespace ModelSolver
{	
	public class IPC_In_RequestMap
	{
		private static Map_Data MD;

		public static void Open(PData PD)
		{
			MD = new Map_Data();
		}

		public static void AddID(PData PD)
		{
			MD.ID = PD.Content;
		}

		public static void AddTask(PData PD)
		{
			MD.Task = PD.Content;
		}

		public static void AddBlock(PData PD)
		{
			MD.BlockName = PD.Content;
			// Keeps both the raw block name and the block that WorkBlock.Get resolves from it.
			MD.Block = WorkBlock.Get(PD);
		}

		public static void AddX(PData PD)
		{
			MD.X = Var_Base_Parsing.Get(PD);
		}

		public static void AddY(PData PD)
		{
			MD.Y = Var_Base_Parsing.Get(PD);
		}

		public static void AddMin(PData PD)
		{
			MD.Min = CTools.GetNumber(PD);
		}

		public static void AddMax(PData PD)
		{
			MD.Max = CTools.GetNumber(PD);
		}

		public static void Close(PData PD)
		{
			Map_Manager.Calc(MD);
		}
	}
}
