/*
 * Registers a repeatable showbitmap element. Its row, col and name children are ONEONLY text
 * elements, each handed to its own C_ShowBitmap callout. Open runs at the start tag. Close runs at
 * the end tag, after every child callout for that element.
 */
namespace ModelSolver {
public class S_ShowBitmap {
	//--------------------------------------------------------------------------
	public static void Make() {
		new STag("showbitmap",
			STag.Types.OPENTAG,  
			STag.Processes.SKIPTEXT,  
			STag.Permits.ANYNUMBER,  
			new STag.CalloutDelegate(C_ShowBitmap.Open));
		
			// The order of these registrations sets the order of row, col and name, and the tag
			// names match those used in showclock.
			new STag("row",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_ShowBitmap.AddRow));
			
			new STag("/row",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
			
			new STag("col",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_ShowBitmap.AddCol));
			
			new STag("/col",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
			
			new STag("name",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_ShowBitmap.AddName));
			
			new STag("/name",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
				
		new STag("/showbitmap",  
			STag.Types.CLOSETAG, 
			STag.Processes.SKIPTEXT, 
			STag.Permits.ONEONLY,
			new STag.CalloutDelegate(C_ShowBitmap.Close));
	}
//------------------------------------------------------------------------------
}}
