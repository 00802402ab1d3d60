namespace ModelSolver
{
	/// <summary>
	/// Carries a stop request from the message handler to the running solution.
	/// </summary>
	public class StopSolution
	{
		private static bool Requested = false;

		public static void Set()
		{
			Requested = true;
		}

		/// <summary>
		/// Reading the request consumes it, so it ends one solution and not every later one.
		/// </summary>
		public static bool Get()
		{
			bool Was = Requested;
			Requested = false;
			return Was;
		}
	}
}
