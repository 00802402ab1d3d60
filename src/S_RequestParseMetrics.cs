/*
 * Registers a self-closing requestparsemetrics element, allowed any number of times. Its callout
 * IPC_In_RequestParseMetrics.Empty handles the request.
 */
namespace ModelSolver {
public class S_RequestParseMetrics {
	//--------------------------------------------------------------------------
	public static void Make() {		
		// The name ends in a slash, as do the other EMPTYTAG names.
		new STag("requestparsemetrics/",  
				STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_RequestParseMetrics.Empty));
				
	}
//------------------------------------------------------------------------------
} }
