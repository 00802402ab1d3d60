/*
 * Queues an empty parameterchangedone element, followed by a newline, on the outgoing IPC box.
 */
using System;

namespace ModelSolver
{
	public class IPC_Out_ParameterChangeDone
	{
		public static void Report()
		{
			string nl = Environment.NewLine;

			IPC_OutBox.AddContent("<parameterchangedone/>" + nl); // send result
		}
	}
}
