/*
 * Holds the fully qualified names of the built-in variables, each prefixed with "System.", so that
 * code looks them up through these fields instead of repeating the strings.
 */
namespace ModelSolver
{
	public class SystemNames
	{
		/// <summary>
		/// The fields are static and not readonly, so each lookup uses whatever value the field
		/// holds at that moment.
		/// </summary>
		public static string DefaultDx          = "System.DefaultDx";
		public static string DisplayInterval    = "System.DisplayInterval";
		/// <summary>
		/// Eq_IntInterval.GetDx looks up this name at run time to fetch the integration interval
		/// variable.
		/// </summary>
		public static string Dx                 = "System.Dx";
		public static string InitialX           = "System.InitialX";
		public static string NormalDistribution = "System.NormalDistribution";
		public static string Pi                 = "System.Pi";
		public static string Retries            = "System.Retries";
		public static string SolutionInterval   = "System.SolutionInterval";
		public static string Starting           = "System.Starting";
		public static string Steps              = "System.Steps";
		public static string StopAt             = "System.StopAt";
		public static string Tries              = "System.Tries";
		public static string WhiteNoise         = "System.WhiteNoise";
		public static string X                  = "System.X";
		public static string BiggestDx          = "System.BiggestDx";
		public static string SmallestDx         = "System.SmallestDx";
		public static string ElapsedTime        = "System.ElapsedTime";
		public static string IntegrationError   = "System.IntegrationError";
	}
}
