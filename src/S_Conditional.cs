/*
 * Defines the schema tags for a conditional element, which may repeat. Inside it, name and test
 * are each required once, while true and false are each optional. Each child reads its text and
 * passes it to the matching C_Conditional callout, and Open and Close run at the element's start
 * and end.
 */
namespace ModelSolver
{
	public class S_Conditional
	{
		public static void Make ()
		{
			//	******************
			//	conditional
			//	******************

			new STag
			(
				"conditional",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate ( C_Conditional.Open)
			);

			new STag
			(
				"name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Conditional.AddName)
			);

			new STag
			(
				"/name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"test",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Conditional.AddTest)
			);

			new STag
			(
				"/test",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// true and false are independent, so either, both or neither may appear.
			new STag
			(
				"true",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_Conditional.AddTrue)
			);

			new STag
			(
				"/true",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// Like true, this tag reads its text and hands it straight to its callout; the closing
			// tag has no callout.
			new STag
			(
				"false",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_Conditional.AddFalse)
			);

			new STag
			(
				"/false",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"/conditional",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Conditional.Close)
			);
		}
	}
}
