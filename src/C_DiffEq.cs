/*
 * Parser callouts that build one Eq_DiffEq from tag text. Open creates it, and later callouts fill
 * in its integral name, initial value, derivative and error limit. Every callout works on the
 * static DE, so Open must run before any of them, and each Open replaces the equation being
 * filled.
 */
namespace ModelSolver {
	public class C_DiffEq {
		static Eq_DiffEq		DE;
	//--------------------------------------------------------------
		public static void Open(PData PD) {
			DE = new Eq_DiffEq();
		}
	//------------------------------------------------
		public static void AddName(PData PD) {
		}
	//--------------------------------------
		public static void AddIntegralName(PData PD) {
			CTools.MakeVariableName(PD);
			DE.AddName(PD.Var.GlobalName);
		}
	//-------------------------------------------
		public static void AddInitialVal(PData PD) {
			double Val = CTools.GetNumber(PD);
			DE.AddVal(Val);
		}
	//----------------------------------------------
		public static void AddDervName(PData PD) {
			Var_Var DervVar = new Var_Var();
			CTools.MakeVariableName(PD);
			DervVar.Name = PD.Var.GlobalName;
			DE.AddDerv(DervVar);
		}
	//---------------------------------------------
		public static void AddErrorLim(PData PD) {
			double ErrorLim = CTools.GetNumber(PD);
			DE.AddErrorLim(ErrorLim);
		}
	//-------------------------------
		public static void Close(PData PD) {
		}
	//-------------------------------
	}
}
