/*
 * Registers the tags of an actionbutton block, each as a new STag giving its name, its tag type,
 * whether its text is read, how often it may appear and the C_ActionButton callout to run. row,
 * col and blockname must appear exactly once, while label, nolabel and layout may be left out. No
 * reference to the new STag objects is kept here.
 */
using System.Windows.Forms;

namespace ModelSolver {
	public class S_ActionButton {
		//--------------------------------------------------------------------
		public static void Make() {
			//--------------------------------------------------------------------

			new STag("actionbutton",		STag.Types.OPENTAG,		STag.Processes.SKIPTEXT,	STag.Permits.ANYNUMBER,		new STag.CalloutDelegate(C_ActionButton.Open));
			// Opening tags marked GETTEXT pass their text to the callout. The closing tags skip
			// text and have no callout.
			new STag("row",			STag.Types.OPENTAG,		STag.Processes.GETTEXT,		STag.Permits.ONEONLY,		new STag.CalloutDelegate(C_ActionButton.AddRow));
			new STag("/row",		STag.Types.CLOSETAG,	STag.Processes.SKIPTEXT,	STag.Permits.ONEONLY,		null);
			new STag("col",			STag.Types.OPENTAG,		STag.Processes.GETTEXT,		STag.Permits.ONEONLY,		new STag.CalloutDelegate(C_ActionButton.AddCol));
			new STag("/col",		STag.Types.CLOSETAG,	STag.Processes.SKIPTEXT,	STag.Permits.ONEONLY,		null);
			new STag("blockname",	STag.Types.OPENTAG,		STag.Processes.GETTEXT,		STag.Permits.ONEONLY,		new STag.CalloutDelegate(C_ActionButton.AddBlockName));
			new STag("/blockname",	STag.Types.CLOSETAG,	STag.Processes.SKIPTEXT,	STag.Permits.ONEONLY,		null);
			new STag("label",		STag.Types.OPENTAG,		STag.Processes.GETTEXT,		STag.Permits.ZEROORONE,		new STag.CalloutDelegate(C_ActionButton.AddLabel));
			new STag("/label",		STag.Types.CLOSETAG,	STag.Processes.SKIPTEXT,	STag.Permits.ONEONLY,		null);
			// nolabel/ is a single empty tag, so it has no closing entry.
			new STag("nolabel/",	STag.Types.EMPTYTAG,	STag.Processes.SKIPTEXT,	STag.Permits.ZEROORONE,		new STag.CalloutDelegate(C_ActionButton.AddNoLabel));
			new STag("layout",		STag.Types.OPENTAG,		STag.Processes.GETTEXT,		STag.Permits.ZEROORONE,		new STag.CalloutDelegate(C_ActionButton.AddLayout));
			new STag("/layout",		STag.Types.CLOSETAG,	STag.Processes.SKIPTEXT,	STag.Permits.ONEONLY,		null);
			// Of the closing tags, only this one has a callout, C_ActionButton.Close.
			new STag("/actionbutton",	STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,	STag.Permits.ONEONLY,		new STag.CalloutDelegate(C_ActionButton.Close));

		}
	//----------------------------------------------------------
	}
//--------------------------------------------------------------
}
