namespace ModelSolver
{
	/// <summary>
	/// Registers the schema tags for a note element, each as an STag with a type, a text mode, an
	/// allowed count and an optional C_Note callout. A note may repeat. Inside it, row, col and
	/// name must appear once, high and wide are optional, and text may repeat. Each child's close
	/// tag is registered right after its open tag, with /note last.
	/// </summary>
	public class S_Note
	{
		public static void Make()
		{
			new STag("note",
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Note.Open));

			new STag("row",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Note.AddRow));
			new STag("/row",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("col",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Note.AddCol));
			new STag("/col",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("high",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Note.AddHigh));
			new STag("/high",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("wide",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Note.AddWide));
			new STag("/wide",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("name",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Note.AddName));
			new STag("/name",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			// text is the only child registered as ZEROORMORE, so C_Note.AddText can run several
			// times for one note.
			new STag("text",
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORMORE,
				new STag.CalloutDelegate(C_Note.AddText));
			new STag("/text",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			// Unlike the other close tags, /note carries a callout, C_Note.Close.
			new STag("/note",
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Note.Close));
		}
	}
}
