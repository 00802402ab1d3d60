/*
 * Defines the schema tags for a math element. Neither the math opening tag nor its closing tag has
 * a callout, so only the children do any work. context, parms, dervs and wrapup are each optional,
 * and each reads its text and hands it to the matching C_Math callout.
 */
namespace ModelSolver
{
	public class S_Math
    {
		public static void Make ()
		{
			// math is ONEONLY, unlike the repeatable delay and conditional elements.
			new STag
			(
				"math",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"context",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_Math.AddContext)
			);

			new STag
			(
				"/context",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"parms",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_Math.AddParms)
			);

			new STag
			(
				"/parms",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"dervs",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_Math.AddDervs)
			);

			new STag
			(
				"/dervs",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			new STag
			(
				"wrapup",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate ( C_Math.AddWrapup)
			);

			new STag
			(
				"/wrapup",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);

			// A null callout here means nothing runs when math closes.
			new STag
			(
				"/math",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null
			);
		}
	}
}
