/*
 * A math element for one binary operator. Calc applies it through MathOperators.BinaryMath to the
 * top two stack values.
 */
namespace ModelSolver {
	public class Math_BinaryMath : Math_Base {
		public string		Operator;
		//-----------------------------------------------
		public override void Calc(RunData RD) {
			MathOperators.BinaryMath(RD, Operator);
		}
	//--------
	}
//----------------------------------------------------------------

}
