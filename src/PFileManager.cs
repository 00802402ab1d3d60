/*
 * Locates and reads model files. StoreRootData records the root file's name and directory.
 * MakePath sets the path prefix for later file tags. Load joins the prefix, the file attribute and
 * the root directory into a full name, reads the whole file into the PData and resets its parse
 * position and tag count. StoreRootData must run before Load, or the root directory is null.
 */
using System;
using System.IO;

namespace ModelSolver
{
	//################################################################
	//##
	//##		PFileManager
	//##
	//################################################################
	public class PFileManager
	{
		public static string RootFileName = null;
		public static string RootDirectoryName = null;

		public static void StoreRootData(string FullName)
		{
			RootFileName = Path.GetFileName(FullName);
			RootDirectoryName = Path.GetDirectoryName(FullName);
		}

		public static void Load(PData PD)
		{
			string AnticipatedFullName = Path.Combine(PD.PathName , PD.Attr);
			PD.File.FileName =  Path.GetFileName(AnticipatedFullName);
			PD.File.DirectoryName = Path.GetDirectoryName(AnticipatedFullName);
			// Path.Combine returns the second part alone when that part is rooted, so an absolute
			// attribute path ignores the root directory.
			PD.File.FullName 
				= Path.Combine(RootDirectoryName , AnticipatedFullName);


			StreamReader InFile;
			try
			{
				InFile = new StreamReader(PD.File.FullName);
			}
			catch
			{
				PD.Subject = "File Error";
				PD.No = 2020;
				PD.Error = "Can't read this file : " + PD.File.FullName;
				PD.Comment
					= "The most likely reason is that the file doesn't exist "
					+ "or the filename specification has an error in it.";
				throw (PD);
			}
			using (InFile)
				PD.FileContent = InFile.ReadToEnd();
			
			// Carriage returns are removed so that every line ends in a single newline, whatever
			// line endings the file used.
			PD.FileContent = PD.FileContent.Replace("\r", "");

			StatusBarManager.ShowText("Parsing " + PD.File.FullName);

			PD.PosInFile = 0;
			PD.FileTagCount = 0;			
		}

		public static void MakePath(PData PD)
		{						

			if(PD.Attr == null)
			{
				PD.PathName = "";
			}
			else
			{
				int N = PD.Attr.Length - 1;
				// A trailing backslash is trimmed, so the attribute sub\ gives the path prefix
				// sub.
				if(PD.Attr[N] == '\\')
				{
					PD.PathName = PD.Attr.Substring(0, N);
				}
				else
				{
					PD.PathName = PD.Attr;
				}
			}
		}

		public static bool Verify(string FileName)
		{
			return System.IO.File.Exists(FileName);
		}		
	}
}
