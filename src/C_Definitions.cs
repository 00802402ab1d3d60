/*
 * Open and Close callouts for the definitions block. Both are empty, so these tags cause no action
 * here.
 */
namespace ModelSolver
{
	//################################################################
	//##
	//##		C_Definitions
	//##
	//################################################################
	public class C_Definitions
	{
		public static void Open(PData PD)
		{

		}
		public static void Close(PData PD)
		{
				
		}
	}
}
