/*
 * Defines the requestmap message and wires each of its tags to IPC_In_RequestMap. The opening tag
 * creates the request. The id, task, block, x, y, min and max children each deliver their text to
 * the matching Add method, and /requestmap runs Close, which passes the request to
 * Map_Manager.Calc. Every child is marked ONEONLY, and the children's closing tags have no
 * callout.
 */
namespace ModelSolver
{	
	public class S_RequestMap
	{
		public static void Make()
		{
			// Marked ANYNUMBER, and each opening tag makes Open create a new Map_Data, so one
			// request's values do not carry into the next.
			new STag("requestmap", 
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_RequestMap.Open));

			new STag("id", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.AddID));
	
			new STag("/id", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
			
			new STag("task", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.AddTask));

			new STag("/task", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
		
			// Inside AddBlock, the block text is also resolved through WorkBlock.Get.
			new STag("block", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.AddBlock));

			new STag("/block", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					

			// The x and y texts are looked up by Var_Base_Parsing.Get in their callouts.
			new STag("x", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.AddX));

			new STag("/x", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);	

			new STag("y", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.AddY));

			new STag("/y", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);	

			// Min and max are read through CTools.GetNumber. S_Scale registers the same tag texts
			// with C_Scale callouts.
			new STag("min", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.AddMin));

			new STag("/min", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);	

			new STag("max", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.AddMax));

			new STag("/max", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);	

			// This is the only closing tag here with a callout, so Map_Manager.Calc runs only
			// after the child callouts that come before it.
			new STag("/requestmap", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(IPC_In_RequestMap.Close));									
		}
	}
}
