namespace ModelSolver
{
	/// <summary>
	/// Parses the SolverIn messages and the INI file with the message engine.
	/// </summary>
	public class Msg_Parser
	{
		/// <summary>
		/// Requests run as their tags are parsed. A failed message is reported to the controller
		/// and the pipe goes on with the next one.
		/// </summary>
		public static void Call(string Message)
		{
			try
			{
				Parse(Message, S_SolverIn.Make);
			}
			catch (PData PD)
			{
				IPC_Out_DocRequestFailed.Make();
				PD.Application = AppMain.AppName;
				PD.Activity = "Parsing Message";
				IPC_Out_ParserReport.Make(PD);
			}
			catch (System.Exception)
			{
				// A request that fails in any other way, such as a name or index that matches
				// nothing, is reported too, so the inbox is not left locked.
				IPC_Out_DocRequestFailed.Make();
			}
		}

		/// <summary>
		/// A setting that fails to parse, and every one after it, keeps its default.
		/// </summary>
		public static void ParseINI(string Content)
		{
			try
			{
				Parse(Content, S_INI.Make);
			}
			catch (PData)
			{
			}
		}

		static void Parse(string Content, SchemaMaker.RootType Root)
		{
			PData PD = new PData();
			PD.FileContent = Content;
			PD.PosInFile = 0;
			PD.SchemaRoot = SchemaMaker.Make(Root);
			Msg_Engine.Call(PD);
		}
	}
}
