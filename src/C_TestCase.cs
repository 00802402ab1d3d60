namespace ModelSolver
{
	/// <summary>
	/// Callouts for a testcase element. The cases are collected into the test case's list, and
	/// each case's statements into its own list, by pushing each list until its close pops it.
	/// </summary>
	public class C_TestCase
	{
		static Work_TestCase TestCase;
		static Work_Case Case;

		public static void Open(PData PD)
		{
			TestCase = new Work_TestCase();
			WorkStack.Push(PD, TestCase.Works);
		}
		public static void OpenCase(PData PD)
		{
			Case = new Work_Case();
			WorkStack.Push(PD, Case.Works);
		}
		public static void AddTest(PData PD)
		{
			Case.AddMaths(MathParser.Parse(PD));
			Case.AddMath(PD.Math);
		}
		public static void CloseCase(PData PD)
		{
			WorkStack.Pop(PD);
		}
		public static void Close(PData PD)
		{
			WorkStack.Pop(PD);
		}
	}
}
