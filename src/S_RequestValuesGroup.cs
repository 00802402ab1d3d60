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
			// The tag is registered as soon as it is constructed, so the local variable is never
			// read. The trailing slash marks it as an empty tag.
			STag Tag_requestvaluesgroup = 
				new STag("requestvaluesgroup/",
				STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
				IPC_In_RequestValuesGroup.Empty);
		}
	}
}
