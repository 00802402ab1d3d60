/*
 * Registers the schema for a checkbox element by creating STag objects in document order. The
 * objects are not kept here, so the STag constructor itself must record them. Row, col and name
 * are each required once and pass their text to C_CheckBox callbacks, while label is optional.
 * Closing tags need no callback except /checkbox, which calls C_CheckBox.Close.
 */
namespace ModelSolver
{
//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

	public class S_CheckBox
	{
//********************************************************************************
	public static void Make()
	{
   		// The indentation of the following calls mirrors how the child tags nest under checkbox.
   		new STag("checkbox",    STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,   new STag.CalloutDelegate(C_CheckBox.Open));
		new STag("row",        STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  new STag.CalloutDelegate(C_CheckBox.AddRow));
			new STag("/row",		STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,  null);
		new STag("col",        STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  new STag.CalloutDelegate(C_CheckBox.AddCol));
		 	new STag("/col",       STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,  null);
		new STag("name",       STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  new STag.CalloutDelegate(C_CheckBox.AddName));
		 	new STag("/name",      STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,  null);
		new STag("label",      STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,new STag.CalloutDelegate(C_CheckBox.AddLabel));
		 	new STag("/label",     STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,  null);

		new STag("/checkbox", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_CheckBox.Close));
	}
//********************************************************************************
	}//EndClass
	
}//EndNamespace
