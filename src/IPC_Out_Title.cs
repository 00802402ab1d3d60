/*
 * Queues the given title for sending, wrapped in title tags with one space on each side.
 */
using System;

namespace ModelSolver
{
// <title> string </title>

	public class IPC_Out_Title
	{
		static string nl = Environment.NewLine;

		public static void Make(string Title)
		{
			IPC_OutBox.AddContent(
				"<title> "             + Title + " </title>" + nl
				);
		}
	}
}
