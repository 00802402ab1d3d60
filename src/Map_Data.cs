using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// One map request: Y sampled over X from Min towards Max by running Block.
	/// </summary>
	public class Map_Data
	{
		public string ID;
		public string Task;
		public string BlockName;
		public WorkBlock Block;
		public Var_Base X;
		public Var_Base Y;
		public double Min;
		public double Max;
		public ArrayList Points;

		public Map_Data()
		{
			Points = new ArrayList(100);
		}
	}
}
