/*
 * Registers the schema for a gofor element as STag objects, in the order the tags appear.
 * Solutionint is required once. Displayint, storageint, the empty storeall tag and menuitem may
 * each appear at most once. Each tag carries its text or presence to a C_GoFor callback, and
 * /gofor ends the element through C_GoFor.Close.
 */
namespace ModelSolver
{
	//======================================================================================
	//--------------------------------------------------------------------------------------
	//======================================================================================
	public class S_GoFor
	{
//********************************************************************************
	public static void Make()
	{
		// gofor may appear any number of times, and each occurrence calls C_GoFor.Open before its
		// children.
		new STag("gofor",           STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  new STag.CalloutDelegate(C_GoFor.Open));
			new STag("solutionint",	STag.Types.OPENTAG,  STag.Processes.GETTEXT,   STag.Permits.ONEONLY,    new STag.CalloutDelegate(C_GoFor.AddSolutionInt));
			new STag("/solutionint",STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,    null);
			
			new STag("displayint",	STag.Types.OPENTAG,  STag.Processes.GETTEXT,   STag.Permits.ZEROORONE,  new STag.CalloutDelegate(C_GoFor.AddDisplayInt));
			new STag("/displayint",STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,    null);

			new STag("storageint",	STag.Types.OPENTAG,  STag.Processes.GETTEXT,   STag.Permits.ZEROORONE,  new STag.CalloutDelegate(C_GoFor.AddStorageInt));
			new STag("/storageint", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,    null);

			// The trailing slash in the tag name marks an empty tag, registered as EMPTYTAG with
			// no matching close tag.
			new STag("storeall/",	STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,  STag.Permits.ZEROORONE,  new STag.CalloutDelegate(C_GoFor.AddStoreAll));
			
			new STag("menuitem",	STag.Types.OPENTAG,  STag.Processes.GETTEXT,   STag.Permits.ZEROORONE,  new STag.CalloutDelegate(C_GoFor.AddMenuItem));
			new STag("/menuitem",  STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,    null);
		
		new STag("/gofor",          STag.Types.CLOSETAG, STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,    new STag.CalloutDelegate(C_GoFor.Close));
	}
//********************************************************************************
	}//end class
	
} //end namespace
