namespace ModelSolver
 {
  /// <summary>
  /// Registers the empty tag "stopsolution/", which may appear any number of times and calls
  /// IPC_In_StopSolution.Empty.
  /// </summary>
  public class S_StopSolution
    {
     public static void Make()
       {
        new STag("stopsolution/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_StopSolution.Empty));
       }
    }

 }
