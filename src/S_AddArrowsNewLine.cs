namespace ModelSolver
{
	/// <summary>
	/// Registers the self-closing addarrowsnewline tag, which may appear at most once.
	/// </summary>
	public class S_AddArrowsNewLine
	{
		public static void Make ()
		{
			//**************************************************
			//	addarrowsnewline
			//**************************************************

			new STag
			(
				"addarrowsnewline/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_AddArrowsNewLine.Empty )
			);
		}
	}
}
