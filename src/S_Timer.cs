/*
 * Registers the schema tags for a timer element. A timer may repeat, its name must appear once,
 * and val and state are optional and appear at most once. Each child open tag reads its text into
 * the matching C_Timer callout, and /timer runs C_Timer.Close; the other close tags have no
 * callout.
 */
namespace ModelSolver
{
	public class S_Timer
	{
		public static void Make()
		{
			new STag("timer",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Timer.Open));

			new STag("name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Timer.AddName));
			new STag("/name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY, null);

			new STag("val",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Timer.AddVal));
			new STag("/val",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.
				ONEONLY,null);

			new STag("state",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Timer.AddState));
			new STag("/state",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.
				ONEONLY,null);

			new STag("/timer",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Timer.Close));
		}
	}
}
