/*
 * Registers one empty requestimplicitroster tag that may occur any number of times. Its text is
 * skipped and its callout handles the request.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		S_RequestImplicitRoster
	//##
	//################################################################
	public class S_RequestImplicitRoster
	{
		public static void Make()
		{
			new STag("requestimplicitroster/",
				STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
				IPC_In_RequestImplicitRoster.Empty);
		}
	}
}
