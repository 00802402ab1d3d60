namespace ModelSolver
 {
  public class S_GeneralMessage
    {
     public static void Make()
       {
        // The tag text is the message shown to the user.
        new STag("generalmessage", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_GeneralMessage.Add));

        new STag("/generalmessage", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
