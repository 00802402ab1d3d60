namespace ModelSolver
 {
  /// <summary>
  /// Registers the model tags: the model open tag, then the tag sets for title, structure, control,
  /// display and math, then the model close tag.
  /// </summary>
  public class S_Model
    {
     public static void Make()
       {
        new STag("model", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        S_Title.Make();
        S_Structure.Make();
        S_Control.Make();
        S_Display.Make();
        S_Math.Make();

        new STag("/model", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);
       }
    }

 }
