namespace ModelSolver
{
	/// <summary>
	/// Callouts for an andif element. An andif holds no other andif, so one static Work object is enough;
	/// each branch's list is pushed so the nested statements are collected into it.
	/// </summary>
	public class C_AndIf
	{
		static Work_AndIf Work;

		public static void Open(PData PD)
		{
			Work = new Work_AndIf();
		}
		public static void AddTest(PData PD)
		{
			Work.AddMaths(MathParser.Parse(PD));
			Work.AddMath(PD.Math);
		}
		public static void AddTrue(PData PD)
		{
			WorkStack.Push(PD, Work.Trues);
		}
		public static void CloseTrue(PData PD)
		{
			WorkStack.Pop(PD);
		}
		public static void AddFalse(PData PD)
		{
			WorkStack.Push(PD, Work.Falses);
		}
		public static void CloseFalse(PData PD)
		{
			WorkStack.Pop(PD);
		}
		public static void Close(PData PD)
		{
		}
	}
}
