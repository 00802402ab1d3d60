namespace ModelSolver
 {
  public class S_RequestIntegralDataByName
    {
     public static void Make()
       {
        // The tag text holds the integral name passed to Open.
        new STag("requestintegraldatabyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_RequestIntegralDataByName.Open));

        new STag("/requestintegraldatabyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
