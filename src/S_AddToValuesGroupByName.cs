/*
 * Registers the addtovaluesgroupbyname tag and its closing tag. The opening tag's text goes to
 * IPC_In_AddToValuesGroupByName.AddName; the closing tag has no callout.
 */
namespace ModelSolver
{	
	public class S_AddToValuesGroupByName
	{
		public static void Make()
		{
			new STag("addtovaluesgroupbyname", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(IPC_In_AddToValuesGroupByName.AddName));
			
			new STag("/addtovaluesgroupbyname", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);					
		}
	}
}
