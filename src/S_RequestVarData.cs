namespace ModelSolver
 {
  public class S_RequestVarData
    {
     public static void Make()
       {
        // The tag text holds the variable index passed to Open.
        new STag("requestvardata", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_RequestVarData.Open));

        new STag("/requestvardata", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
