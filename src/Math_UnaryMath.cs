/*
 * A math step that applies one named unary operator: Calc hands RD and the Operator string to
 * MathOperators.UnaryMath, which does the work on the run data.
 */
namespace ModelSolver
{
//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

public class Math_UnaryMath : Math_Base
{
public string Operator; // e.g. sqrt, sin

public override void Calc(RunData RD)
	{
	MathOperators.UnaryMath(RD, Operator);
	}//EndCalc
//...................................................................................
}//EndClass Math_UnaryMath



}//EndNamespace
