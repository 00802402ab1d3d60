/*
 * Defines the self-closing usevaluesgroup tag, which may appear any number of times, reads no text
 * and is handled by IPC_In_UseValuesGroup.Empty.
 */
namespace ModelSolver
{
	public class S_UseValuesGroup
	{
		public static void Make ()
		{
			//**************************************************
			//	usevaluesgroup
			//**************************************************

			new STag
			(
				"usevaluesgroup/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER, 
				new STag.CalloutDelegate ( IPC_In_UseValuesGroup.Empty)
			);
		}
	}
}
