/*
 * Defines the self-closing addarrows tag, which may appear zero or one time, reads no text and is
 * handled by C_AddArrows.Empty.
 */
namespace ModelSolver
{
	public class S_AddArrows
	{
		public static void Make ()
		{
			//**************************************************
			//	addarrows
			//**************************************************

			new STag
			(
				"addarrows/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_AddArrows.Empty )
			);
		}
	}
}
