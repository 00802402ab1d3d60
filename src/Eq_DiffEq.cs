/*
 * Advances one integral by forward Euler. SaveInits stores the value and derivative at the start
 * of a step, and TrialIntegral projects from those saved values using the current step size.
 * ErrorEstimate then compares the new derivative with the saved one.
 */
using System;


namespace ModelSolver
{
public class Eq_DiffEq : Eq_IntBase
{
public Eq_DiffEq()
 {
 Type="Euler Integral";
 }

public void AddDerv(Var_Base DervArg) {Derv=DervArg;}

public override void SaveInits()
{ LastVal=Val;LastDerv=Derv.Val; }

public override void RestoreInits()
{ Val=LastVal;Derv.Val=LastDerv; } 


public override void TrialIntegral()
{ Val=LastVal+LastDerv*Eq_IntInterval.GetDx(); } // Euler Integration

/// <summary>
/// Example: a derivative going from 2 to 4 over a step of 0.1 gives an absolute error of 2*0.1/2 =
/// 0.1.
/// </summary>
public override void ErrorEstimate()
{
// in euler this is just +0.5*h+Error
AbsoluteError=Math.Abs(Derv.Val-LastDerv)
*Eq_IntInterval.GetDx()/2;

RelativeError=AbsoluteError/ErrorLimit;
} // ErrorEstimate

public override void ValidateInputs(Eq_IntData EI)
{
 if(!IsDefined)
   {
   EI.Name=Name;
   EI.ErrorMsg="Integral has not been initialized.";
   throw EI;
   }

 if(!Derv.IsDefined)
   {
   EI.Name=Derv.Name;
   EI.ErrorMsg="Derivative has not been defined.";
   throw EI;
   }
} // ValidateInputs

} // Eq_DiffEq

} // ModelSolver
