namespace ModelSolver
 {
  /// <summary>
  /// Registers a requestvardatabyname tag, which may appear any number of times. Its text is handed
  /// to IPC_In_RequestVarDataByName.Open.
  /// </summary>
  public class S_RequestVarDataByName
    {
     public static void Make()
       {
        new STag("requestvardatabyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_RequestVarDataByName.Open));

        new STag("/requestvardatabyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
