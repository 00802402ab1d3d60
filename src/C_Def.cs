namespace ModelSolver
{
	public class C_Def
	{
		private static Work_Def Work;

		public static void Open(PData PD)
		{
			// A new Work object is made per def, so name and value pair within one definition.
			Work = new Work_Def();
		}
		public static void AddName(PData PD)
		{
			CTools.MakeGlobalName(PD);
			Work.AddName(PD.Name);
			Work.AddParent(PD.Name);
		}
		public static void AddVal(PData PD)
		{
			Work.AddMaths(MathParser.Parse(PD));
			Work.AddMath(PD.Math);
		}
		public static void Close(PData PD)
		{
		}		
	}
}
