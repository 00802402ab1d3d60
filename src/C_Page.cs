namespace ModelSolver
{
	//################################################################
	//##
	//##		C_Page
	//##
	//################################################################
	public class C_Page
	{
		public static void AddMessage(PData PD)
		{
			// A new Work_Page is made for each message.
			Work_Page WP = new Work_Page();
			WP.AddPage(PD.Content);
		}
	}
}
