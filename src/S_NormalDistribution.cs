/*
 * Registers the tags for a normaldist element and its children. Name is ONEONLY, while mean and
 * stddev are ZEROORONE, so each may be left out or given once. Each child's text goes to its own
 * C_NormalDistribution callout. The open tag calls Open, and the close tag has no callout.
 */
namespace ModelSolver {
public class S_NormalDistribution {
	//--------------------------------------------------------------------------
	public static void Make() {
		new STag("normaldist", 
				STag.Types.OPENTAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_NormalDistribution.Open));

			new STag("name",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_NormalDistribution.AddName));
			
			new STag("/name",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
			
			// Marked ZEROORONE, so in Msg_Engine a second mean becomes DONE-matched and throws
			// ElementNotAllowed.
			new STag("mean",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_NormalDistribution.AddMean));
			
			new STag("/mean",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
				
			new STag("stddev",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_NormalDistribution.AddStdDev));
			
			new STag("/stddev",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);

		new STag("/normaldist",
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
	}
//------------------------------------------------------------------------------
} }
