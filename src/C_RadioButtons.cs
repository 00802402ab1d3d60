namespace ModelSolver
{
	/// <summary>
	/// Opens and closes radiobuttons in the controller cache; the content goes through C_SlideBar,
	/// whose elements it shares.
	/// </summary>
	public class C_RadioButtons
	{
		public static void Open ( PData PD)
		{
			ControllerCache.AddOpen_nl ( "radiobuttons");
		}

		public static void Close ( PData PD)
		{
			ControllerCache.AddClose ( "radiobuttons");
		}
	}
}
