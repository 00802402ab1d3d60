/*
 * Builds a parmroster message for the outbox. Make appends one parm element per call to a shared
 * buffer. Send wraps the buffer in parmroster tags, queues the result on the outbox and empties
 * the buffer.
 */
using System;
using System.Text;

namespace ModelSolver
{
	//################################################################
	//##
	//##		IPC_Out_ParmRoster
	//##
	//################################################################
	public class IPC_Out_ParmRoster
	{
		private static string nl = System.Environment.NewLine;
		/// <summary>
		/// Parms collects the parms for one Send, which clears it.
		/// </summary>
		private static StringBuilder Parms = new StringBuilder(10000);
		private static string OpenParm = "<parm>";
		private static string CloseParm = "</parm>" + nl;
        
		//--------------------------------
		//--	IPC_Out_ParmRoster.Make
		//--------------------------------
		public static void Make(string ParmArg)
		{
			Parms.Append(OpenParm + ParmArg + CloseParm);
		}

		//--------------------------------
		//--	IPC_Out_ParmRoster.Send
		//--------------------------------
		public static void Send()
		{
			string Open = "<parmroster>" + nl;
			string Close = "</parmroster>" + nl;
			IPC_OutBox.AddContent(Open + Parms.ToString() + Close);
			// Setting Length to zero empties the buffer but keeps its capacity, so the next roster
			// starts with no leftover parms.
			Parms.Length = 0;
		}	
	}
}
