namespace ModelSolver
 {
  public class S_CommandLine
    {
     /// <summary>
     /// Registers the schema of the program's one argument: the model file, then an optional
     /// pipe ID.
     /// </summary>
     public static void Make()
       {
        new STag("commandline", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("model", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, C_CommandLine.AddModel);
        new STag("/model", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
        new STag("pipeid", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, C_CommandLine.AddPipeID);
        new STag("/pipeid", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("/commandline", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
