namespace ModelSolver
 {
  /// <summary>
  /// Registers a structurename tag, which may appear any number of times. Its text is passed to
  /// C_StructureName.AddName.
  /// </summary>
  public class S_StructureName
    {
     public static void Make()
       {
        new STag("structurename", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ANYNUMBER,
	         new STag.CalloutDelegate(C_StructureName.AddName));

        new STag("/structurename", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
