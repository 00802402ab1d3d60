/*
 * Defines the self-closing beep tag, which may appear any number of times, reads no text and is
 * handled by C_Beep.Empty.
 */
namespace ModelSolver
{
	public class S_Beep
	{
		public static void Make ()
		{
			//**************************************************
			//	beep
			//**************************************************

			new STag
			(
				"beep/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate ( C_Beep.Empty )
			);
		}
	}
}
