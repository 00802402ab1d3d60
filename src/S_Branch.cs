/*
 * Registers the schema tags of a branch element; each STag built here adds one open or close tag
 * with its text handling, allowed count and callout.
 */
namespace ModelSolver
{	
	public class S_Branch
	{
		public static void Make()
		{
			// A branch takes one name, one label and one parent, cached as a leaf's are, and its close
			// callout finishes it.
			new STag("branch", 
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Branch.Open));

			new STag("name", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Leaf.AddName));
	
			// The child close tags take no callout; the text was already handed on at the open
			// tag.
			new STag("/name", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
			
			new STag("label", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Leaf.AddLabel));

			new STag("/label", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					

			new STag("parent", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Leaf.AddParent));

			new STag("/parent", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					

			// The close tag is reached after the child tags, so C_Branch.Close sees what the leaf
			// callouts stored.
			new STag("/branch", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Branch.Close));									
		}
	}
}
