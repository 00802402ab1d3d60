/*
 * Parser callouts that build one Eq_ImplicitEq from tag text. Open creates it in the static IE,
 * which every later callout fills, so Open must come first. Names go through
 * CTools.MakeVariableName and are read back from PD.Var.GlobalName, and numbers go through
 * CTools.GetNumber.
 */
namespace ModelSolver {
	public class C_ImplicitEq {
		static Eq_ImplicitEq		IE;
	//--------------------------------------------------------------
		public static void Open(PData PD) {
			IE = new Eq_ImplicitEq();
		}
	//------------------------------------------------
		public static void AddName(PData PD) {
		}
	//--------------------------------------
		public static void AddStartName(PData PD) {
			CTools.MakeVariableName(PD);
			IE.AddName(PD.Var.GlobalName);
		}
	//-------------------------------------------
		public static void AddInitialVal(PData PD) {
			double Val = CTools.GetNumber(PD);
			IE.AddVal(Val);
		}
	//----------------------------------------------
		public static void AddEndName(PData PD) {
			// End gets a new Var_Var that carries only the global name.
			// Eq_ImplicitEq.ValidateInputs later throws if End is not defined.
			Var_Var EndVar = new Var_Var();
			CTools.MakeVariableName(PD);
			EndVar.Name = PD.Var.GlobalName;
			IE.AddEnd(EndVar);
		}
	//---------------------------------------------
		public static void AddErrorLim(PData PD) {
			double ErrorLim = CTools.GetNumber(PD);
			IE.AddErrorLim(ErrorLim);
		}
		//-------------------------------------------
		public static void AddSearchMinName(PData PD) {
			// The search bound variables get only a name here. AddSearchMin and AddSearchMax set
			// fixed numeric bounds, and Eq_ImplicitEq.LimitSearch uses those in place of these
			// variables when both are given.
			Var_Var SearchMinVar = new Var_Var();
			CTools.MakeVariableName(PD);
			SearchMinVar.Name = PD.Var.GlobalName;
			IE.AddSearchMin(SearchMinVar);
		}
	//----------------------------------------------------
		public static void AddSearchMin(PData PD) {
			double SearchMin = CTools.GetNumber(PD);
			IE.AddMin(SearchMin);
		}
	//----------------------------------------------
		public static void AddSearchMaxName(PData PD) {
			Var_Var SearchMaxVar = new Var_Var();
			CTools.MakeVariableName(PD);
			SearchMaxVar.Name = PD.Var.GlobalName;
			IE.AddSearchMax(SearchMaxVar);
		}
	//-------------------------------------------------------
		public static void AddSearchMax(PData PD) {
			double SearchMax = CTools.GetNumber(PD);
			IE.AddMax(SearchMax);
		}
	//-------------------------------
		public static void Close(PData PD) {
		}
	//-------------------------------
	}
}
