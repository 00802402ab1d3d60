/*
 * Integrates a first-order lag of Y toward Input across one step. SaveInits records the values at
 * the start of the step, and TrialIntegral computes the value at the end of the step from them.
 * ErrorEstimate compares the slope at the end with the slope saved at the start, and RestoreInits
 * puts the saved values back. ValidateInputs throws the record it is given, naming the first value
 * that is undefined.
 */
using System;


namespace ModelSolver
{
//======================================================================================
// First-order delay : dY/dX = RateConst * (Input - Y)
// The trial value decays exactly over the whole step, like Eq_StableDelay without its
// DxMax cap.
//======================================================================================

public class Eq_Delay : Eq_IntBase
{
Var_Base Input;
Var_Base RateConst;
double LastInput;
double LastRateConst;

string nl = "\r\n";

//------------------------------------------------------------------------------------
public Eq_Delay()
	{
	Type = "Delay";
	}//EndConstructor

//...................................................................................
public void AddInput (Var_Base InputArg)
	{
	Input = InputArg;
	}//EndAddInput
//...................................................................................
public void AddRateConst (Var_Base RateConstArg)
	{
	RateConst = RateConstArg;
	}//EndAddRateConst
//...................................................................................
public void AddDerv (Var_Base DervArg)
	{
	Derv = DervArg;
	}//EndAddDerv
//...................................................................................
public override void SaveInits()
	{
	LastVal = Val;
	if (Derv.Val == Real.UnknownVal)
		{
		// If the derivative is still unknown, the start slope is computed from the current rate
		// and input, so the error estimate has a slope to compare against.
		LastDerv = RateConst.Val * (Input.Val - Val);
		}
	else
		{
		LastDerv = Derv.Val;
		}
	LastInput = Input.Val;
	LastRateConst = RateConst.Val;
	}//EndSaveInits
//...................................................................................
public override void RestoreInits()
	{
	Val = LastVal;
	Derv.Val = LastDerv;
	Input.Val = LastInput;
	RateConst.Val = LastRateConst;
	}//EndRestoreInits
//...................................................................................
public override void TrialIntegral()
	{
	// An infinite rate makes Y equal Input at once, without the exponential.
	if (RateConst.Val == Real.InfiniteVal)
		{
		Val = Input.Val;
		}
	else
		{
		// The exponent is the saved rate times -dx; for example, rate 2 and dx 0.5 give -1, a
		// factor of about 0.368, so Val = 0.632*LastInput + 0.368*LastVal.
		double InsideThing = -1.0 * LastRateConst * Eq_IntInterval.GetDx();
		double ExpNegInsideThing;
		// cut off extreme cases where the exponential is effectively 1 or 0
		if (InsideThing > -0.0000000001)
			{
			ExpNegInsideThing = 1.0;
			}
		else if (InsideThing < -100.0)
			{
			ExpNegInsideThing = 0.0;
			}
		else
			{
			ExpNegInsideThing = System.Math.Exp(InsideThing);
			}
		Val = LastInput * (1 - ExpNegInsideThing) + LastVal * ExpNegInsideThing;
		}
	}//EndTrialIntegral
//...................................................................................
public override void ErrorEstimate()
	{
	Derv.Val = RateConst.Val * (Input.Val - Val);
	// The error is half the change in slope times dx; for example, a slope going from 1.0 to 0.6
	// with dx 0.5 gives 0.1, and RelativeError of 1 means the error equals ErrorLimit.
	AbsoluteError = System.Math.Abs(Derv.Val - LastDerv) * Eq_IntInterval.GetDx()/2.0;
	RelativeError = AbsoluteError/ErrorLimit;
	}//EndErrorEstimate
//...................................................................................
public override void ValidateInputs (Eq_IntData EI)
	{
	// The checks run in order and stop at the first failure, which puts its name and message into
	// EI.
	if( ! IsDefined)
		{
		EI.Name = Name;
		EI.ErrorMsg = "Integral has not been initialized.";
		throw EI;
		}
	if( ! Input.IsDefined)
		{
		EI.Name = Input.Name;
		EI.ErrorMsg = "Input has not been defined.";
		throw EI;
		}
	if( ! RateConst.IsDefined)
		{
		EI.Name = RateConst.Name;
		EI.ErrorMsg = "Rate constant has not been defined.";
		throw EI;
		}
	}//EndValidateInputs
//...................................................................................
public override string ExtraData()
	{
	string SB = "";
		SB = SB + "Input : " + Input.Name + nl;
		SB = SB + "Current Value : " + Real.GetImage(Input.Val) + nl + nl;

		SB = SB + "Rate Constant : " + RateConst.Name + nl;
		SB = SB + "Current Value : " + Real.GetImage(RateConst.Val) + nl + nl;
	return SB;
	}//EndExtraData

}//EndClass
}//EndNamespace
