/*
 * Defines the schema tags for a testcase element that holds zero or more case elements. Each case
 * needs one test tag, then accepts the tags that S_BasicMathPlusAndIf.Make defines, and closes
 * through CloseCase. The testcase itself closes through Close.
 */
namespace ModelSolver
{
	public class S_TestCase
	{
		public static void Make ()
		{
			//	***********************
			//	testcase
			//	***********************

			new STag
			(
				"testcase",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate ( C_TestCase.Open)
			);

			//	***********************
			//	testcase \ case
			//	***********************
	
			new STag
			(
				"case",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORMORE,
				new STag.CalloutDelegate ( C_TestCase.OpenCase)
			);

			new STag
			(
				"test",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_TestCase.AddTest)
			);

			new STag
			(
				"/test",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// Called between the /test and /case tags, so the tags it creates take that place in
			// this sequence.
			S_BasicMathPlusAndIf.Make ();

			new STag
			(
				"/case",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_TestCase.CloseCase)
			);

			//	***********************
			//	testcase
			//	***********************
	
			new STag
			(
				"/testcase",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_TestCase.Close)
			);
		}
	}
}
