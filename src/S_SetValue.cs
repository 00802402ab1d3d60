/*
 * Registers a setvalue element holding one var and one val text element, each passed to its
 * IPC_In_SetValue callout. The open tag has no callout. The close tag calls Close, which is the
 * last callout for each setvalue, so AddVar and AddVal have already run for the children given.
 */
namespace ModelSolver {
public class S_SetValue {
	//--------------------------------------------------------------------------
	public static void Make() {
		new STag("setvalue",
			STag.Types.OPENTAG,  
			STag.Processes.SKIPTEXT,  
			STag.Permits.ANYNUMBER,  
			null);
		
			new STag("var",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_SetValue.AddVar));
			
			new STag("/var",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
			
			// ONEONLY, so a second val inside one setvalue throws ElementNotAllowed.
			new STag("val",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_SetValue.AddVal));
			
			new STag("/val",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
				
		new STag("/setvalue",  
			STag.Types.CLOSETAG, 
			STag.Processes.SKIPTEXT, 
			STag.Permits.ONEONLY,
			new STag.CalloutDelegate(IPC_In_SetValue.Close));
	}
//------------------------------------------------------------------------------
} }
