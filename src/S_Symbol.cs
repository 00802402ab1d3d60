/*
 * Registers the schema tags for a symbol element and the C_Symbol callout for each. A symbol may
 * repeat. Inside it, name and style must appear exactly once, while color, size and linewidth are
 * optional and appear at most once. Each child open tag reads its text and names a callout; the
 * close tags carry none except /symbol.
 */
namespace ModelSolver
{
	public class S_Symbol
	{
		public static void Make()
		{
			new STag("symbol",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Symbol.Open));

			new STag("name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Symbol.AddName));
			new STag("/name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("style",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Symbol.AddStyle));
			new STag("/style",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("color",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Symbol.AddColor));
			new STag("/color",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("size",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Symbol.AddSize));
			new STag("/size",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("linewidth",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Symbol.AddLineWidth));
			new STag("/linewidth",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.
				ONEONLY,null);

			// /symbol is registered last, and its callout, C_Symbol.Close, is the only one
			// attached to a close tag in this schema.
			new STag("/symbol",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Symbol.Close));
		}
	}
}
