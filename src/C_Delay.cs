/*
 * Parser callouts that build one Eq_Delay across a delay element, keeping it and the delay and
 * derivative names in static fields between calls. Open resets them, and the middle callouts add
 * the output, initial value, input, rate constant and error limit. Close adds the derivative
 * variable, marked defined.
 */
namespace ModelSolver
{
	public class C_Delay
	{
		static Eq_Delay   DL;
		static string     DelayName;
		/// <summary>
		/// Tells Close whether a derivative name was given; Open clears it so a name from an
		/// earlier delay does not carry over.
		/// </summary>
		static bool       DervDefined;
		static string     DervName;

		//a callout
		public static void Open(PData PD)
		{
			DL = new Eq_Delay();
			DervDefined = false;
		}

		//a callout
		public static void AddName(PData PD)
		{
			DelayName = PD.Content;
		}

		//a callout
		public static void AddOutputName(PData PD)
		{
			CTools.MakeVariableName(PD);
			DL.AddName(PD.Var.GlobalName);
		}

		//a callout
		public static void AddInitialVal(PData PD)
		{
			double Val = CTools.GetNumber(PD);
			DL.AddVal(Val);
		}

		//a callout
		public static void AddInputName(PData PD)
		{
			Var_Var V = new Var_Var();
			CTools.MakeVariableName(PD);
			V.Name = PD.Var.GlobalName;
			DL.AddInput(V);
		}

		//a callout
		public static void AddRateConstName(PData PD)
		{
			Var_Var V = new Var_Var();
			CTools.MakeVariableName(PD);
			V.Name = PD.Var.GlobalName;
			DL.AddRateConst(V);
		}

		//a callout
		public static void AddDervName(PData PD)
		{
			DervName    = PD.Content;
			DervDefined = true;
		}

		//a callout
		public static void AddErrorLim(PData PD)
		{
			DL.AddErrorLim(CTools.GetNumber(PD));
		}

		//a callout
		public static void Close(PData PD)
		{
			Var_Var V = new Var_Var();

			//make the derivative name
			if (DervDefined)
				PD.Content = DervName;
			else
				PD.Content = DelayName + "_Derv";
			// When no derivative name was given, it comes from the delay name: a delay named "Vol"
			// gets "Vol_Derv". PD.Content is overwritten so that MakeVariableName builds the
			// global name from it.
			CTools.MakeVariableName(PD);
			V.Name        = PD.Var.GlobalName;
			V.IsDefined   = true;
			DL.AddDerv(V);
		}
	}
}
