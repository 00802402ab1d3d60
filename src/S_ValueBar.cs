/*
 * Registers the schema for a valuebar element as STag objects in document order, each tied to a
 * C_ValueBar callback. Row, col and name are required once. Wide, label, nolabel, margins,
 * symbolname and ghostname are optional. The scale tags come from S_Scale just before /valuebar,
 * which calls C_ValueBar.Close.
 */
namespace ModelSolver
{
//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

public class S_ValueBar
{
//*******************************************************************************
	public static void Make()
	{
	// Any number of valuebar elements are allowed, and each opening tag calls C_ValueBar.Open
	// before its children are read.
	new STag("valuebar",   STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_ValueBar.Open));
		new STag("row",    STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ValueBar.AddRow));
			new STag("/row",     STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		new STag("col",    STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ValueBar.AddCol));
		 	new STag("/col",     STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		// Optional children use ZEROORONE while their closing tags stay ONEONLY, the same pattern
		// as the required ones.
		new STag("wide",   STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ValueBar.AddWide));
		 	new STag("/wide",    STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		new STag("name",       STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ValueBar.AddName));
		 	new STag("/name",      STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		new STag("label",    STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ValueBar.AddLabel));
		 	new STag("/label",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		// Empty tag with a trailing slash; it has no closing tag and no text.
		new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ValueBar.AddNoLabel));
		new STag("margins",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ValueBar.AddMargins));
		 	new STag("/margins", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		new STag("symbolname",STag.Types.OPENTAG,STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ValueBar.AddSymbolName));
		 	new STag("/symbolname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		new STag("ghostname",STag.Types.OPENTAG,STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ValueBar.AddGhostName));
		 	new STag("/ghostname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
		
		// S_Scale.Make adds its scale tags here, after ghostname and before /valuebar.
		S_Scale.Make();	
	
	// Only the outer closing tag has a callback; inner closing tags pass null.
	new STag("/valuebar",  STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   new STag.CalloutDelegate(C_ValueBar.Close));
	}
//*******************************************************************************
	}//EndClass
	
}//EndNamespace
