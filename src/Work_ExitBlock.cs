namespace ModelSolver
 {
  /// <summary>
  /// Ends the current block: it sets RD.ExitBlock and throws RD so that callers up the chain can
  /// stop on that flag.
  /// </summary>
  public class Work_ExitBlock : Work_Base
    {
     public Work_ExitBlock() : base()
       {
       }

     public override void Calc(RunData RD)
       {
	RD.ExitBlock = true;
	throw RD;        // Unwind the calling chain
       }
    }
 }
