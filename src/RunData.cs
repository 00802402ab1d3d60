/*
 * Carries run context and error details. It derives from Exception so that a step can throw it to
 * end a run, as Work_Stop does; SolutionIntervals.Entry catches it and reads Stop to choose
 * between a stopped report and a failed report.
 */
using System;

namespace ModelSolver
{
	public class RunData : Exception
	{
		// Context.
		public string Application;
		public string Topic;
		public string FileName;
		public string Directory;

		// XML.
		public string Block;
		public string Element;
		public string Parent;
		public string Math;

		// MathStack.
		public string Variable;
		public string Value;

		// Error.
		public string Error;
		public string ErrorNo;
		public string Comment;

		public string WorkingName;

		public bool ExitBlock;
		public bool Stop;
		public bool Done;
		
		public RunData ()
		{
			string Default = "N/A";

			Application = AppMain.AppName;
			Topic = "Runtime Error";
			Block = Default;
			Variable = Default;
			Value = Default;
			Error = Default;
			ErrorNo = Default;
			Comment = Default;

			ExitBlock = false;
			Stop = false;
			Done = false;
		}

		/// <summary>
		/// Resets only the per-step fields; Block, the error fields and the flags keep their
		/// values.
		/// </summary>
		public void Refresh ()
		{
			string Default = "N/A";

			Parent = Default;
			Math = Default;
			Variable = Default;
			Value = Default;
		}
	}
}
