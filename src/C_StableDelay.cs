/*
 * Parser callouts that build one Eq_StableDelay from a stabledelay block. The equation, the
 * block's name and the derivative name are kept in static fields between calls. Open must run
 * first, because it makes the equation and clears the derivative flag. The Add methods then pass
 * global variable names and numbers to the equation, and Close adds the derivative variable.
 */
namespace ModelSolver
{
	public class C_StableDelay
	{
		private static Eq_StableDelay SD;
		private static string StableDelayName;
		/// <summary>
		/// Records whether a derv tag gave an explicit derivative name; Close uses it to choose
		/// between that name and a generated one.
		/// </summary>
		private static bool DervDefined = false;
		private static string DervName;

		public static void Open(PData PD)
		{
			SD = new Eq_StableDelay();
			DervDefined = false;
		}
		public static void AddName(PData PD)
		{
			StableDelayName = PD.Content;
		}
		public static void AddOutputName(PData PD)
		{
			CTools.MakeVariableName(PD);
			SD.AddName(PD.Var.GlobalName);
		}
		public static void AddInitialVal(PData PD)
		{
			double Val = CTools.GetNumber(PD);
			SD.AddVal(Val);
		}
		public static void AddInputName(PData PD)
		{
			Var_Var Par = new Var_Var();
			CTools.MakeVariableName(PD);
			Par.Name = PD.Var.GlobalName;
			SD.AddInput(Par);
		}
		public static void AddRateConstName(PData PD)
		{
			Var_Var Par = new Var_Var();
			CTools.MakeVariableName(PD);
			Par.Name = PD.Var.GlobalName;
			SD.AddRateConst(Par);
		}
		public static void AddDervName(PData PD)
		{
			DervName = PD.Content;
			DervDefined = true;
		}
		public static void AddErrorLim(PData PD)
		{
			double Val = CTools.GetNumber(PD);
			SD.AddErrorLim(Val);
		}
		public static void AddDxMaxName(PData PD)
		{
			Var_Var Par = new Var_Var();
			CTools.MakeVariableName(PD);
			Par.Name = PD.Var.GlobalName;
			SD.AddDxMax(Par);
		}
		public static void Close(PData PD)
		{
			Var_Var Par = new Var_Var();

			if(DervDefined)
			{
				PD.Content = DervName;
				CTools.MakeVariableName(PD);
			}
			else
			{
				// With no derv tag the derivative is named after the block, so a block named Tank
				// gets Tank_Derv; AddName must have run first.
				PD.Content = StableDelayName + "_Derv";
				CTools.MakeVariableName(PD);
			}

			Par.Name = PD.Var.GlobalName;
			// The derivative is marked defined because this equation supplies its value.
			Par.IsDefined = true;

			SD.AddDerv(Par);
		}
	}
}
