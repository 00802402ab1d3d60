namespace ModelSolver
{
	/// <summary>
	/// Caches the System.Dx variable after the first lookup.
	/// </summary>
	public class Eq_IntInterval
	{
		public static Var_Base SystemDx;

		//return the integration interval as set by the
		//System.Dx variable
		public static double GetDx()
		{
			if (SystemDx == null)
			{
				try
				{
					RunData RD  = new RunData();
					RD.Variable = SystemNames.Dx;
					SystemDx    = Var_Base_RunTime.Get(RD);
				}
				catch(RunData RD)
				{
					IPC_Out_RunReport.Make(RD);
				}
			}
			return SystemDx.Val;			
		}
	}
}
