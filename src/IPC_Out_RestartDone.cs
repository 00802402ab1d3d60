namespace ModelSolver
 {


  /// <summary>
  /// Queues an empty restartdone tag in IPC_OutBox.
  /// </summary>
  public class IPC_Out_RestartDone
    {
     public static void Report()
       {
	string nl = "\r\n";

	IPC_OutBox.AddContent("<restartdone/>" + nl);
	}

    }

 }
