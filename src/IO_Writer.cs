/*
 * Writes or appends text to a file and shows Done or Failed on the status bar. Exceptions from
 * opening or writing are caught and reported as Failed instead of reaching the caller.
 */
using System.IO;

namespace ModelSolver
{
	public class IO_Writer
	{
		public static void Write(string Filename, string Content)
		{
			try
			{	
				// This StreamWriter overload creates the file or overwrites it. The using block
				// closes the file before Done is shown.
				using (StreamWriter Writer = new StreamWriter(Filename))
					Writer.Write(Content);
				StatusBarManager.ShowText("Writing " + Filename + " ... Done");
			}
			catch
			{	
				StatusBarManager.ShowText("Writing " + Filename + " ... Failed");
			}
		}
		
		public static void Append(string Filename, string Content)
		{
			try
			{
				// Passing true opens the file for appending and creates it if it is absent.
				using (StreamWriter Writer = new StreamWriter(Filename, true))
					Writer.Write(Content);
				StatusBarManager.ShowText("Appending " + Filename + " ... Done");
			}
			catch
			{	
				StatusBarManager.ShowText("Appending " + Filename + " ... Failed");
			}
		}
	}
}
