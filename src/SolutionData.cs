/*
 * Holds the solver's run state. On construction it fetches references to the system variables
 * through Var_Base.Get, each by its SystemNames entry. Plain fields alongside them hold the next
 * solution and display points, the working error and a record of the stiffest integral.
 */
namespace ModelSolver
{
	public class SolutionData
	{
		// Constants
		public Var_Base DefaultDx;
		public Var_Base DisplayInterval;
		public Var_Base Dx;
		public Var_Base InitialX;
		public Var_Base Retries;
		public Var_Base SolutionInterval;
		public Var_Base Steps;
		public Var_Base StopAt;
		public Var_Base Tries;
		public Var_Base X;

		public Var_Base BiggestDx;
		public Var_Base SmallestDx;

		/// <summary>
		/// These are plain doubles, not variables; the constructor leaves both at 0.
		/// </summary>
		public double NextSolution;
		public double NextDisplay;

		public Var_Base ElapsedTime;

		public Var_Base IntegrationError;
		public double WorkingError;

		// Stiffness Recorder
		public string StiffestIntegral;
		public int TimesStiffest;

		/// <summary>
		/// Starts false; the constructor never sets it.
		/// </summary>
		public bool Done;

		public SolutionData()
		{
			DefaultDx = Var_Base.Get(SystemNames.DefaultDx);
			DisplayInterval = Var_Base.Get(SystemNames.DisplayInterval);
			Dx = Var_Base.Get(SystemNames.Dx);
			InitialX = Var_Base.Get(SystemNames.InitialX);
			Retries = Var_Base.Get(SystemNames.Retries);
			SolutionInterval = Var_Base.Get(SystemNames.SolutionInterval);
			Steps = Var_Base.Get(SystemNames.Steps);
			StopAt = Var_Base.Get(SystemNames.StopAt);
			Tries = Var_Base.Get(SystemNames.Tries);
			X = Var_Base.Get(SystemNames.X);
			BiggestDx = Var_Base.Get(SystemNames.BiggestDx);
			SmallestDx = Var_Base.Get(SystemNames.SmallestDx);
			ElapsedTime = Var_Base.Get(SystemNames.ElapsedTime);
			IntegrationError = Var_Base.Get(SystemNames.IntegrationError);
			// WorkingError is the only plain field given a nonzero start.
			WorkingError = 1.0;
		}
	}
}
