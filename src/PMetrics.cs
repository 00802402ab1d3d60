/*
 * Builds a plain-text report of the parse time and of counts of parsed items, each read from a
 * static counter on its own class. It sends the report through IPC_Out_ParseMetrics.
 */
using System;
namespace ModelSolver {
public class PMetrics {
	//--------------------------------------------------------------------------
	public static void Make() {
		IPC_Out_ParseMetrics.Make(Get());
	}	
	// ..........................................................................
	public static string Get() {
		string Mtrx = "";
		string nl = Environment.NewLine;
		// The time uses two decimals, so 1.5 becomes "1.50". Blank lines after the time and after
		// Blocks split the report into three groups.
		Mtrx = Mtrx + "Parsing Time : " + PTimer.ElapsedTime.ToString("f2") + nl + nl;
		Mtrx = Mtrx + "Tags : " + PParserEngine.TagCount.ToString() + nl;
		Mtrx = Mtrx + "Structures : " + C_Structure.Count.ToString() + nl;
		Mtrx = Mtrx + "Variables : " + Var_Base.Count.ToString() + nl;
		Mtrx = Mtrx + "Integrals : " + Eq_IntBase.Count.ToString() + nl;
		Mtrx = Mtrx + "Implicits : " + Eq_ImplicitEq.Count.ToString() + nl;
		Mtrx = Mtrx + "Curves : " + Curve.Count.ToString() + nl;
		Mtrx = Mtrx + "Blocks : " + WorkBlock.Count.ToString() + nl + nl;
		Mtrx = Mtrx + "Panels : " + C_Panel.Count.ToString() + nl;
		return Mtrx;
	}
//------------------------------------------------------------------------------
} }
