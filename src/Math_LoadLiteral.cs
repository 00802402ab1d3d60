/*
 * A math step holding one fixed number; evaluating it pushes that number onto the run's math
 * stack.
 */
namespace ModelSolver {
public class Math_LoadLiteral: Math_Base {
	public double Val;
	public Math_LoadLiteral(): base() {
		
	}
	// ..........................................................................
	public override void Calc(RunData RD) {
		MathStack.Push(RD, Val);
	}
//------------------------------------------------------------------------------
} }
