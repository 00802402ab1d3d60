namespace ModelSolver
{
	//################################################################
	//##
	//##		S_RequestValuesGroup
	//##
	//################################################################
	public class S_RequestValuesGroup
	{
		public static void Make()
		{
			// The trailing slash marks it as an empty tag.
			new STag("requestvaluesgroup/",
				STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
				IPC_In_RequestValuesGroup.Empty);
		}
	}
}
