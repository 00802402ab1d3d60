/*
 * Registers the schema for a showvalue element as STag objects in document order, each linking a
 * tag to a C_ShowValue callback. Row, col and name are required once. Label, nolabel, noequals and
 * color are optional, and the format tags come from S_Format. The /showvalue callback,
 * C_ShowValue.Close, ends the element.
 */
namespace ModelSolver
{
//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

public class S_ShowValue
{
//*******************************************************************************
	public static void Make()
	{
	// Any number of showvalue elements are allowed, and text directly inside them is skipped.
	new STag("showvalue",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_ShowValue.Open));
		new STag("row",    STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ShowValue.AddRow));
			new STag("/row",     STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		new STag("col",    STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ShowValue.AddCol));
		 	new STag("/col",     STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		new STag("name",       STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ShowValue.AddName));
		 	new STag("/name",      STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		// S_Format.Make adds its tags at this point, between name and label, instead of repeating
		// them here.
		S_Format.Make();	
		new STag("label",    STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowValue.AddLabel));
		 	new STag("/label",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		// nolabel and noequals are empty tags, marked by the trailing slash, and carry no text to
		// their callbacks.
		new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowValue.AddNoLabel));
		new STag("noequals/",STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowValue.AddNoEquals));
		new STag("color",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowValue.AddColor));
		 	new STag("/color",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		
		
	new STag("/showvalue",  STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ShowValue.Close));
	}
//*******************************************************************************
	}//EndClass
	
}//EndNamespace
