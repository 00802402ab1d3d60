namespace ModelSolver
 {


  public class IPC_Out_Beep
    {
     /// <summary>
     /// Queues an empty beep tag that ends in CRLF.
     /// </summary>
     public static void Make()
       {
	string nl = "\r\n";

	IPC_OutBox.AddContent("<beep/>" + nl);
	}

    }

 }
