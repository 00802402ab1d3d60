namespace ModelSolver
{
	/// <summary>
	/// Stop is an empty element, so it has a single tag and no close callout.
	/// </summary>
	public class S_Stop
	{
		//special case
		//this tag is an empty element
		public static void Make()
		{
			new STag("stop/",
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Stop.Empty));
		}
	}
}
