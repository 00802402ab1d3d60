namespace ModelSolver
{
	public class C_TimerVar
	{
		// The timer being processed.
		static Var_TimerVar V;

		public static void Open ( PData PD)
		{
			V = new Var_TimerVar ();
		}

		public static void AddName ( PData PD)
		{
			CTools.MakeVariableName ( PD);
			V.AddName ( PD.Var.GlobalName);
			// The state holder takes the timer's name, so it is made once the name is known.
			V.CreateState ();
		}

		public static void AddVal ( PData PD)
		{
			V.AddVal ( CTools.GetNumber ( PD));
		}

		public static void AddState ( PData PD)
		{
			V.SetState ( TimerVarTools.GetValue ( PD));
		}
	}
}
