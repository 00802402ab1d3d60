namespace ModelSolver
{
	/// <summary>
	/// Names of the file being parsed and the content markers of the current element. Each
	/// included file gets its own record, so the including file's names survive the include.
	/// </summary>
	public class File
	{
		public string FileName;
		public string DirectoryName;
		public string FullName;
		public int StartMarker;
		public int EndMarker;

		/// <summary>
		/// Clears the include processing state: the tokens of create, if and ifnot, and the file
		/// stack.
		/// </summary>
		public static void Reset()
		{
			PToken.Reset();
			PFileStack.Reset();
		}
	}
}
