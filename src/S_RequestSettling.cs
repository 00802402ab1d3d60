namespace ModelSolver
 {
  /// <summary>
  /// Registers a requestsettling tag whose text goes to IPC_In_RequestSettling.Open. The tag may
  /// appear any number of times.
  /// </summary>
  public class S_RequestSettling
    {
     public static void Make()
       {
        new STag("requestsettling", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_RequestSettling.Open));

        new STag("/requestsettling", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
