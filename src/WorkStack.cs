using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// The lists that new work items join while a block is parsed. Every Work_Base adds itself
	/// to the list on top; blocks and nested bodies push their own list and pop it at their close.
	/// </summary>
	public class WorkStack
	{
		private static int MAXINDEX = 31;
		private static ArrayList[] Stack = new ArrayList[MAXINDEX + 1];
		private static int Index = -1;

		public static void Push(PData PD, ArrayList Works)
		{
			if (Index == MAXINDEX)
			{
				PD.Subject = "Block Error";
				PD.No = 21500;
				PD.Error = "Work stack overflow.";
				PD.Comment = "Statements are nested too deeply inside a block.";
				throw PD;
			}
			Index++;
			Stack[Index] = Works;
		}

		public static void Pop(PData PD)
		{
			if (Index == -1)
			{
				PD.Subject = "Block Error";
				PD.No = 21510;
				PD.Error = "Work stack underflow.";
				PD.Comment = "The work stack was popped when it was empty.";
				throw PD;
			}
			Stack[Index] = null;
			Index--;
		}

		/// <summary>
		/// A work item made outside any block joins no list.
		/// </summary>
		public static void Add(Work_Base W)
		{
			if (Index >= 0) Stack[Index].Add(W);
		}

		public static void Reset()
		{
			Index = -1;
		}
	}
}
