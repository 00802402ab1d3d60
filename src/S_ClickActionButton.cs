/*
 * Registers the tags for a clickactionbutton element. The open tag captures the element text and
 * may repeat, and both the open and close tags call into IPC_In_ClickActionButton.
 */
namespace ModelSolver {
public class S_ClickActionButton {
	//--------------------------------------------------------------------------
	public static void Make() {
		new STag("clickactionbutton",
			STag.Types.OPENTAG,  
			STag.Processes.GETTEXT,  
			STag.Permits.ANYNUMBER,  
			new STag.CalloutDelegate(IPC_In_ClickActionButton.Open));
			
		new STag("/clickactionbutton",
			STag.Types.CLOSETAG, 
			STag.Processes.SKIPTEXT, 
			STag.Permits.ONEONLY,
			new STag.CalloutDelegate(IPC_In_ClickActionButton.Close));
	}
//------------------------------------------------------------------------------
}}
