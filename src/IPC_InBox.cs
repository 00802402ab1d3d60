using System;
using System.IO;
using System.Text;

namespace ModelSolver
{	
	public class IPC_InBox
	{		
		//////////////////////////////////////
		static StringBuilder Archive = new StringBuilder(10000);
		static int ArchiveCount = 0;
		static string Message;

		///////////////
		static bool Locked;

		static bool ShowPipeErrors = false;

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
		public static void Receive()
		{
			// The lock stops the reader from re-entering while a message is still being handled.
			if(Locked)
			{
				return;
			}

			if(!System.IO.File.Exists(IPC_Pipe.In))
			{
				return;
			}

			try
			{
				Locked = true;
				using (StreamReader Reader = new StreamReader(IPC_Pipe.In))
					Message = Reader.ReadToEnd();

				// The inbox file is deleted before the message is parsed, so the next message can
				// arrive while this one is handled. A message whose file can't be deleted is read
				// again later.
				System.IO.File.Delete(IPC_Pipe.In);
			}
			catch(Exception E)
			{	
				// Read and delete errors release the lock and stay silent unless ShowPipeErrors is set.
				Locked = false;

				if(!ShowPipeErrors)
				{
					return;
				}

				string M = "";
				string NL = Environment.NewLine;
				M = M + "Model solver pipe inbox failure.";
				M = M + NL + NL;
				M = M + E.ToString();

				MsgBox.Show(M);
				return;
			}

			if(Locked)
			{				
				Archive.Append(Message);
				ArchiveCount++;

				Msg_Parser.Call(Message);					
				
				Locked = false;
			}
		}
	}
}
