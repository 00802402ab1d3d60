namespace ModelSolver
 {
  /// <summary>
  /// Registers the empty tag "scramble/", which may appear any number of times and calls
  /// IPC_In_Scramble.Empty.
  /// </summary>
  public class S_Scramble
    {
     public static void Make()
       {
        new STag("scramble/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_Scramble.Empty));
       }
    }

 }
