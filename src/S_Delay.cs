/*
 * Defines the schema tags for a delay element and its children, each linked to a C_Delay callout.
 * The element may repeat and reads no text itself; Open runs at its start and Close at its end.
 * Each child opening tag reads its text and passes it to the matching Add callout, and the child
 * closing tags have no callout.
 */
namespace ModelSolver
{
	public class S_Delay
	{
		public static void Make ()
		{
			//**************************************************
			//	delay
			//**************************************************

			new STag
			(
				"delay",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate ( C_Delay.Open )
			);

			new STag
			(
				"name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Delay.AddName )
			);

			new STag
			(
				"/name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// outputname, inputname and rateconstname are each required exactly once, like name.
			new STag
			(
				"outputname",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Delay.AddOutputName )
			);

			new STag
			(
				"/outputname",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// initialval, dervname and errorlim may each be left out or given once.
			new STag
			(
				"initialval",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_Delay.AddInitialVal )
			);

			// The closing tag is ONEONLY even though initialval itself is optional.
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
				"inputname",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Delay.AddInputName )
			);

			new STag
			(
				"/inputname",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"rateconstname",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Delay.AddRateConstName )
			);

			new STag
			(
				"/rateconstname",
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
				new STag.CalloutDelegate ( C_Delay.AddDervName )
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
				new STag.CalloutDelegate ( C_Delay.AddErrorLim )
			);

			new STag
			(
				"/errorlim",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// Close is attached only to this closing tag, after all the children.
			new STag
			(
				"/delay",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate ( C_Delay.Close )
			);
		}
	}
}
