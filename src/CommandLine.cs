/*
 * Keeps the raw command line and its first argument in static fields. Get must run before Parse,
 * which hands that argument to PEntryPoint.ParseCommandLine only when one was given. AddModel
 * records a model name and sets HasModel.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	public class CommandLine
	{
		static public string Content;
		static string [] ContentList;

		public static string Arg1 = "Empty";
		public static string Model = "None";

		public static bool HasArg1 = false;
		public static bool HasModel = false;

		// Get and process parameters from command prompt.
		public static void Get ()
		{
			Content = System.Environment.CommandLine;

			ContentList = System.Environment.GetCommandLineArgs ();

			if ( ContentList.Length > 1)
			{
				HasArg1 = true;

				// Index 0 is the program itself, so index 1 is the first user argument; any later
				// arguments are ignored.
				Arg1 = ContentList[1];
			}
		}

		//----------------------------------------
		//	parse arg1
		//----------------------------------------

		public static void Parse ()
		{
			if ( ! HasArg1)
			{
				return;
			}

			PEntryPoint.ParseCommandLine ( Arg1);
		}

		//----------------------------------------
		//	add Model
		//----------------------------------------

		public static void AddModel ( string ModelArg)
		{
			Model = ModelArg;
			HasModel = true;
		}
	}
}
