namespace ModelSolver
 {


  public class IPC_Out_RestartFailed
    {
     /// <summary>
     /// Queues an empty restartfailed tag that ends in CRLF.
     /// </summary>
     public static void Report()
       {
	string nl = "\r\n";

	IPC_OutBox.AddContent("<restartfailed/>" + nl);
	}

    }

 }
