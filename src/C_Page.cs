namespace ModelSolver
{
	//################################################################
	//##
	//##		C_Page
	//##
	//################################################################
	public class C_Page
	{
		public static void AddPage(PData PD)
		{
			// A new Work_Page is made for each page tag.
			Work_Page WP = new Work_Page();
			WP.AddPage(PD.Content);
		}
	}
}
