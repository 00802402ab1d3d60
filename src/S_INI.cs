/*
 * Registers the schema that Msg_Parser.ParseINI reads the INI file with. It is one ini element
 * whose seven optional settings each pass their text to their own C_INI setter. C_INI.Open runs at
 * the start of the block and C_INI.Close at its end.
 */
namespace ModelSolver
 {
  public class S_INI
    {
     /// <summary>
     /// Registers the INI schema in the order INI_Manager.Save writes the tags. Each setting is
     /// optional, so a setting that is absent keeps its default.
     /// </summary>
     public static void Make()
       {
        // The ini root is ONEONLY, so the file holds a single settings block.
        new STag("ini", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_INI.Open);

        // The four window geometry settings come first, then the window state.
        new STag("windowtop", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_INI.AddWindowTop);
        new STag("/windowtop", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
        new STag("windowleft", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_INI.AddWindowLeft);
        new STag("/windowleft", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
        new STag("windowhigh", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_INI.AddWindowHigh);
        new STag("/windowhigh", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
        new STag("windowwide", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_INI.AddWindowWide);
        new STag("/windowwide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
        new STag("windowstate", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_INI.AddWindowState);
        new STag("/windowstate", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
        // The pipe interval and hide-window settings follow the window settings.
        new STag("pipeinterval", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_INI.AddPipeInterval);
        new STag("/pipeinterval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
        new STag("hidewindow", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_INI.AddHideWindow);
        new STag("/hidewindow", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        // When a setting fails to parse, the PData thrown ends the parse inside ParseINI before
        // this tag is reached, so C_INI.Close does not run then.
        new STag("/ini", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, C_INI.Close);
       }
    }

 }
