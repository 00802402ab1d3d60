/*
 * Parses the command line and then, unless CommandLineParseFailed is true afterwards, enters the
 * parse of the model named by CommandLine.Model.
 */
namespace ModelSolver
{
	public class StartupManager
	{
		public static bool CommandLineParseFailed = false;
		public static bool ModelParseFailed = false;

		public static void Start()
		{			
			CommandLine.Parse();
			if(CommandLineParseFailed)
			{
				return;
			}

			PEntryPoint.Call(CommandLine.Model);			
		}
	}
}
