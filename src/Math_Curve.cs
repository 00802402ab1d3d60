/*
 * Pops one argument, evaluates the named curve on it and pushes the result. The curve is looked up
 * only once and then cached.
 */
namespace ModelSolver
{
public class Math_Curve : Math_Base
{
private Curve CurveObject;
public string CurveName;

public Math_Curve(){}

public override void Calc(RunData RD)
{
if(CurveObject == null)
  {
  RD.Variable=CurveName;
  CurveObject=Curve.Get(RD);
  }
double Arg=MathStack.Pop(RD);
double Result=CurveObject.Calc(Arg);
MathStack.Push(RD,Result);
} // Calc

} // Math_Curve
} // ModelSolver
