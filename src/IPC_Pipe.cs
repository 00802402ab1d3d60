/*
 * Holds the paths of two files used to exchange messages with another process. Both files sit in
 * the application's startup folder and end with the ID. SetID has to run before Open for the paths
 * to carry the ID. Service sends outgoing content before it reads incoming content, and Close
 * deletes both files.
 */
using System.Windows.Forms;
using System.IO; // needed for File Delete

namespace ModelSolver
{
	//################################################################
	//##
	//##		IPC_Pipe
	//##
	//################################################################
	public class IPC_Pipe
	{
		public static string ID = "";
		public static string In;
		public static string Out;

		//--------------------------------
		//--	IPC_Pipe.Open
		//--------------------------------
		public static void Open()
		{
			// With ID 2 this path ends in SolverIn2; with the default empty ID it ends in
			// SolverIn.
			In = Application.StartupPath + @"\" + "SolverIn" + ID;

			Out = Application.StartupPath + @"\" + "SolverOut" + ID;
		}

		//--------------------------------
		//--	IPC_Pipe.Close
		//--------------------------------
		public static void Close()
		{
			System.IO.File.Delete(In);

			System.IO.File.Delete(Out);
		}

		public static void SetID(string IDArg)
		{
			ID = IDArg;
		}
		public static string GetID()
		{
			if(ID == "")
			{
				return("None");
			}
			else
			{
				return(ID);
			}
		}
		//--------------------------------
		//--	IPC_Pipe.Service
		//--------------------------------
		public static void Service()
		{
			IPC_OutBox.Send();
			IPC_InBox.Receive();
		}
	}
}
