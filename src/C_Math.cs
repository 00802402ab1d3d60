namespace ModelSolver
{
	/// <summary>
	/// Hands each block name of the math element, in its global form, to WorkEntryPoint.
	/// </summary>
	public class C_Math
	{
		public static void AddContext ( PData PD)
		{
			CTools.MakeGlobalName ( PD);
			WorkEntryPoint.AddContext ( PD.Name);
		}

		public static void AddParms ( PData PD)
		{
			CTools.MakeGlobalName ( PD);
			WorkEntryPoint.AddParms ( PD.Name);
		}

		public static void AddDervs ( PData PD)
		{
			CTools.MakeGlobalName ( PD);
			WorkEntryPoint.AddDervs ( PD.Name);
		}

		public static void AddWrapup ( PData PD)
		{
			CTools.MakeGlobalName ( PD);
			WorkEntryPoint.AddWrapup ( PD.Name);
		}
	}
}
