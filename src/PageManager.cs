using System.Collections;

namespace ModelSolver
{
	/// <summary>
	/// Collects the pages named by page statements during a pass. Flush sends them after a
	/// successful pass; Clear drops them when a pass starts over. While turned off (settling)
	/// nothing is queued or sent.
	/// </summary>
	public class PageManager
	{
		private static ArrayList Pages = new ArrayList();
		private static bool IsOn = true;

		public static void Queue(string Page)
		{
			// A page named again in the same pass is sent once.
			if (IsOn && !Pages.Contains(Page)) Pages.Add(Page);
		}

		public static void Clear()
		{
			Pages.Clear();
		}

		public static void Flush()
		{
			foreach (string Page in Pages)
			{
				IPC_Out_Page.Make(Page);
			}
			Pages.Clear();
		}

		public static void TurnOff()
		{
			IsOn = false;
			Pages.Clear();
		}

		public static void TurnOn()
		{
			IsOn = true;
		}
	}
}
