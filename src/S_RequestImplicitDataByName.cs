namespace ModelSolver
 {
  public class S_RequestImplicitDataByName
    {
     public static void Make()
       {
        // The tag text holds the implicit name passed to Open.
        new STag("requestimplicitdatabyname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_RequestImplicitDataByName.Open));

        new STag("/requestimplicitdatabyname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
