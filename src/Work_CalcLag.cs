namespace ModelSolver
{
	/// <summary>
	/// Updates the named lag, resolved on first use and reused afterwards.
	/// </summary>
	public class Work_CalcLag : Work_Base
	{
		private string Name;
		private Eq_Lag Lag;

		public void AddName(string NameArg)
		{
			Name = NameArg;
		}

		public override void Calc(RunData RD)
		{
			if (Lag == null)
			{
				RD.Element = "calclag ... /calclag";
				RD.Variable = Name;
				Lag = Eq_Lag.Get(RD);
				RD.Refresh();
			}
			Lag.Update();
		}
	}
}
