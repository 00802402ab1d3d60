/*
 * Parser callouts that write a repeatlist block into ControllerCache, copying the name and first
 * value text as elements. Each repeat is bracketed by OpenRepeat and CloseRepeat with its reps and
 * step size in between, so the nesting is right only when the calls arrive in document order.
 */
namespace ModelSolver
{
	public class C_RepeatList
	{
		public static void Open(PData PD)
		{
			ControllerCache.AddOpen_nl("repeatlist");
		}

		public static void AddName(PData PD)
		{
			ControllerCache.AddElement("name",  PD.Content);
		}

		public static void AddFirstVal(PData PD)
		{
			ControllerCache.AddElement("firstval", PD.Content);
		}

		public static void OpenRepeat(PData PD)
		{
			ControllerCache.AddOpen_nl("repeat");
		}

		public static void AddReps(PData PD)
		{
			ControllerCache.AddElement("reps", PD.Content);
		}

		public static void AddStepSize(PData PD)
		{
			ControllerCache.AddElement("stepsize", PD.Content);
		}

		public static void CloseRepeat(PData PD)
		{
			ControllerCache.AddClose("repeat");
		}

		public static void Close(PData PD)
		{
			ControllerCache.AddClose("repeatlist");
		}
	}
}
