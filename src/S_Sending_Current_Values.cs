namespace ModelSolver
 {
  /// <summary>
  /// Registers sending_current_values with any number of val children. Open runs when the block
  /// starts, and each val's text goes to AddVal. The closing tags have no callbacks.
  /// </summary>
  public class S_Sending_Current_Values
    {
     public static void Make()
       {
        new STag("sending_current_values", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_Sending_Current_Values.Open));

        new STag("val", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_Sending_Current_Values.AddVal));

        new STag("/val", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("/sending_current_values", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
