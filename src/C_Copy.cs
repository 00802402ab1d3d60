/*
 * Parser callouts that gather a copy step. Open starts a fresh Work_Copy, and the From and To tags
 * then add global names to it.
 */
namespace ModelSolver
{
	public class C_Copy
	{
		private static Work_Copy Work;

		public static void Open(PData PD)
		{
			Work = new Work_Copy();
		}
		public static void AddFrom(PData PD)
		{
			CTools.MakeGlobalName(PD);
			Work.AddFromName(PD.Name);
		}
		public static void AddTo(PData PD)
		{
			CTools.MakeGlobalName(PD);
			Work.AddToName(PD.Name);
		}
		public static void Close(PData PD)
		{
		}		
	}
}
