/*
 * Registers a repeatable showclock element. Its row, col and name children are ONEONLY text
 * elements. An optional timebase carries text. Optional self-closing ampm, secs and days elements
 * carry no text, so their callouts act on presence alone. Each child calls its own C_ShowClock
 * method. Open runs at the start tag and Close at the end tag, after all child callouts.
 */
namespace ModelSolver {
public class S_ShowClock {
	//--------------------------------------------------------------------------
	public static void Make() {
		new STag("showclock",
			STag.Types.OPENTAG,  
			STag.Processes.SKIPTEXT,  
			STag.Permits.ANYNUMBER,  
			new STag.CalloutDelegate(C_ShowClock.Open));
		
			new STag("row",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_ShowClock.AddRow));
			
			new STag("/row",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
			
			new STag("col",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_ShowClock.AddCol));
			
			new STag("/col",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
			
			new STag("name",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_ShowClock.AddName));
			
			new STag("/name",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
				
			// ZEROORONE, so timebase may be omitted or given once; a repeat throws
			// ElementNotAllowed.
			new STag("timebase",  
				STag.Types.OPENTAG, 
				STag.Processes.GETTEXT, 
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_ShowClock.AddTimeBase));
			
			new STag("/timebase",  
				STag.Types.CLOSETAG, 
				STag.Processes.SKIPTEXT, 
				STag.Permits.ONEONLY,
				null);
				
			// A self-closing tag with no close partner; its name ends in a slash like the other
			// EMPTYTAG names.
			new STag("ampm/",  
				STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT,  
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate(C_ShowClock.AddAMPM));
				
			new STag("secs/",  
				STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT,  
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate(C_ShowClock.AddSecs));
				
			new STag("days/",  
				STag.Types.EMPTYTAG, 
				STag.Processes.SKIPTEXT,  
				STag.Permits.ZEROORONE, 
				new STag.CalloutDelegate(C_ShowClock.AddDays));
				
		new STag("/showclock",  
			STag.Types.CLOSETAG, 
			STag.Processes.SKIPTEXT, 
			STag.Permits.ONEONLY,
			new STag.CalloutDelegate(C_ShowClock.Close));
	}
//------------------------------------------------------------------------------
} }
