/*
 * Defines the schema tags for a backwardeuler element and its children, pairing each with a
 * C_BackwardEuler callout. The element may appear any number of times, reads no text itself, and
 * runs Open at its start and Close at its end. Each child opening tag reads its text and hands it
 * to the matching Add callout, while the child closing tags have no callout.
 */
namespace ModelSolver
{
	public class S_BackwardEuler
	{
		public static void Make ()
		{
			//**************************************************
			//	backwardeuler
			//**************************************************

			new STag
			(
				"backwardeuler",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate ( C_BackwardEuler.Open )
			);

			new STag
			(
				"name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_BackwardEuler.AddName )
			);

			new STag
			(
				"/name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// integralname, f1name and f2name are each required exactly once, like name.
			new STag
			(
				"integralname",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_BackwardEuler.AddIntegralName )
			);

			new STag
			(
				"/integralname",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// initialval, dervname and errorlim are optional and may appear zero or one time.
			new STag
			(
				"initialval",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_BackwardEuler.AddInitialVal )
			);

			// Closing tags carry ONEONLY even where the opening tag is ZEROORONE.
			new STag
			(
				"/initialval",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"f1name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_BackwardEuler.AddF1Name )
			);

			new STag
			(
				"/f1name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"f2name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_BackwardEuler.AddF2Name )
			);

			new STag
			(
				"/f2name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"dervname",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_BackwardEuler.AddDervName )
			);

			new STag
			(
				"/dervname",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"errorlim",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_BackwardEuler.AddErrorLim )
			);

			new STag
			(
				"/errorlim",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// This closing tag is the only place where C_BackwardEuler.Close is attached, and it
			// comes after all the child tags.
			new STag
			(
				"/backwardeuler",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_BackwardEuler.Close )
			);
		}
	}
}
