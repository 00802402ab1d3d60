using System.IO;

namespace ModelSolver
{
	public class IO_Reader
	{
		/// <summary>
		/// Reads the whole file. A failure returns null and is never rethrown.
		/// </summary>
		public static string Read(string Filename)
		{
			try
			{
				StreamReader Reader = new StreamReader(Filename);
				string Content = Reader.ReadToEnd();
				Reader.Close();
				return Content;
			}
			catch
			{
				return null;
			}
		}
	}
}
