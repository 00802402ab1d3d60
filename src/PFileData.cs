namespace ModelSolver
{
	/// <summary>
	/// One slot of the file stack: the parse state of an including file while its include is
	/// parsed.
	/// </summary>
	public class PFileData
	{
		public File File;
		public string PathName;
		public string FileContent;
		public int PosInFile;
		public int FileTagCount;
	}
}
