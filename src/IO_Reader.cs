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
				using (StreamReader Reader = new StreamReader(Filename))
					return Reader.ReadToEnd();
			}
			catch
			{
				return null;
			}
		}
	}
}
