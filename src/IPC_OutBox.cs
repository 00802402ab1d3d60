using System;
using System.IO;
using System.Text;

namespace ModelSolver
{	
	public class IPC_OutBox
	{		
		//////////////////////////////////////
		static StringBuilder Archive = new StringBuilder(10000);
		static int ArchiveCount = 0;
		static StringBuilder Content = new StringBuilder(10000);

		/////////////////
		public static string GetArchive()
		{
			return Archive.ToString();
		}		

		public static int GetArchiveCount()
		{
			return ArchiveCount;
		}

		public static int GetArchiveBytes()
		{
			return Archive.Length;
		}

		public static void ClearArchive()
		{
			Archive.Length = 0;
			ArchiveCount = 0;
		}

		/////////////////////////////////
		public static void AddContent(string ContentArg)
		{
			// Replies wait here until the next Send.
			Content.Append(ContentArg);
		}

		/////////////////////////////////
		public static void Send()
		{
			if(Content.Length == 0)
			{
				return;
			}

			// The controller deletes the outbox file once it has read it; until then the replies
			// keep waiting.
			if(System.IO.File.Exists(IPC_Pipe.Out))
			{
				return;
			}

			string Message = Content.ToString();
			try
			{
				using (StreamWriter Writer = new StreamWriter(IPC_Pipe.Out))
					Writer.Write(Message);
			}
			catch(Exception)
			{
				// A failed write keeps the replies for the next tick.
				return;
			}

			Content.Length = 0;
			Archive.Append(Message);
			ArchiveCount++;
		}
	}
}
