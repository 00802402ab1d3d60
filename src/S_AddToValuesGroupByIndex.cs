namespace ModelSolver
 {
  public class S_AddToValuesGroupByIndex
    {
     public static void Make()
       {
        // The tag text holds the variable index added to the values group.
        new STag("addtovaluesgroupbyindex", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(IPC_In_AddToValuesGroupByIndex.AddIndex));

        new STag("/addtovaluesgroupbyindex", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
