namespace ModelSolver
 {
  /// <summary>
  /// Registers the maplist tags. Each STag pairs a tag name with its type, its text handling, how
  /// often it may appear and an optional callback into C_MapList. A maplist holds one name and any
  /// number of map entries, each with one val and one img.
  /// </summary>
  public class S_MapList
    {
     public static void Make()
       {
	// Open runs first and the callback on /maplist runs last, so C_MapList can collect the name
	// and the maps in between.
	new STag("maplist", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                 new STag.CalloutDelegate(C_MapList.Open));

        new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_MapList.AddName));

        // The closing tags for name, val and img have no callback; only /map and /maplist trigger
        // one.
        new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);


	new STag("map", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                 new STag.CalloutDelegate(C_MapList.OpenMap));

        new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_MapList.AddVal));

        new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("img", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_MapList.AddImg));

        new STag("/img", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("/map", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_MapList.CloseMap));

        new STag("/maplist", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_MapList.Close));
       }
    }
 }
