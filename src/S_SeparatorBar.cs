/*
 * Registers a separatorbar element that may repeat. Open is called at the start and Close at the
 * end. In between comes one parent element whose text goes to C_SeparatorBar.AddParent.
 */
namespace ModelSolver {
public class S_SeparatorBar {
	//--------------------------------------------------------------------------
	public static void Make() {
		new STag("separatorbar",
			STag.Types.OPENTAG,  
			STag.Processes.SKIPTEXT,  
			STag.Permits.ANYNUMBER,  
			new STag.CalloutDelegate(C_SeparatorBar.Open));
		
			// ONEONLY, so Msg_Engine rejects a second parent within the same separatorbar.
			new STag("parent",  
					STag.Types.OPENTAG, 
					STag.Processes.GETTEXT, 
					STag.Permits.ONEONLY,
					new STag.CalloutDelegate(C_SeparatorBar.AddParent));
			
			new STag("/parent",  
					STag.Types.CLOSETAG, 
					STag.Processes.SKIPTEXT, 
					STag.Permits.ONEONLY,
					null);
				
		new STag("/separatorbar",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_SeparatorBar.Close));
	}
//------------------------------------------------------------------------------
} }
