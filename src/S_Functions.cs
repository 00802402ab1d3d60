/*
 * Registers a functions element that may repeat and has no callouts. S_Curve.Make is called
 * between its open and close tag registrations.
 */
namespace ModelSolver {
public class S_Functions {
	//--------------------------------------------------------------------------
	public static void Make() {
		new STag("functions", 
			STag.Types.OPENTAG, 
			STag.Processes.SKIPTEXT, 
			STag.Permits.ANYNUMBER,
			null);
			
		S_Curve.Make();

		new STag("/functions",
			STag.Types.CLOSETAG, 
			STag.Processes.SKIPTEXT, 
			STag.Permits.ONEONLY,
			null);
	}
//------------------------------------------------------------------------------
} }
