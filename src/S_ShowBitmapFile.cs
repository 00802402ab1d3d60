namespace ModelSolver
 {
  /// <summary>
  /// Registers the showbitmapfile tags. The open tag may appear any number of times, and each holds
  /// at most one row, col and name, whose text goes to C_ShowBitmapFile. Open runs at the start,
  /// Close runs at /showbitmapfile, and the inner closing tags have no callbacks.
  /// </summary>
  public class S_ShowBitmapFile
    {
     public static void Make()
       {
        new STag("showbitmapfile", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(C_ShowBitmapFile.Open));

        new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_ShowBitmapFile.AddRow));

        new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_ShowBitmapFile.AddCol));

        new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

	new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_ShowBitmapFile.AddName));

	new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("/showbitmapfile", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
	         new STag.CalloutDelegate(C_ShowBitmapFile.Close));
       }
    }

 }
