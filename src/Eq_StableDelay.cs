/*
 * Integrates a first-order lag, whose derivative is the rate constant times (input minus value),
 * with an exact exponential step. SaveInits records the start of a step, and TrialIntegral
 * computes the end value from those saved values. ErrorEstimate recomputes the derivative at the
 * end and scores the step. RestoreInits puts the start values back so a step can be redone. Steps
 * are capped at the DxMax variable, and an infinite rate makes the value follow the input
 * directly.
 */
using System;


namespace ModelSolver
{
//======================================================================================
//
//
//
//======================================================================================

public class Eq_StableDelay : Eq_IntBase
{
Var_Base DxMax;
Var_Base Input;
Var_Base RateConst;
double LastInput;
double LastRateConst;

string nl = "\r\n";

//------------------------------------------------------------------------------------
public Eq_StableDelay()
	{
	Type = "Stable Delay";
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
public void AddDxMax (Var_Base DxMaxArg)
	{
	DxMax = DxMaxArg;
	}//EndAddDxMax
//...................................................................................
public override void SaveInits()
	{
	LastVal = Val;
	// An unknown derivative is filled in from the current state as rate times (input minus value).
	// Either way LastDerv is set, so ErrorEstimate always has a start derivative to compare
	// against.
	if (Derv.Val == Real.UnknownVal)
		{
		//compute deriv from semi-implicit euler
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
	double Dx = Eq_IntInterval.GetDx();
	// An infinite rate means the lag settles at once, so the value is just the current input.
	if (RateConst.Val == Real.InfiniteVal)
		{
		Val = Input.Val;//derivative is undefined
		}
	else
		{
		double InsideThing;
		double ExpNegInsideThing;
		
		// cut off extreme cases where the exponential is effectively 1 or 0
		double FloatingPointRoundingError = -0.0000000001;
		double FloatingPointLowerBound = -100.0;
		
		if (Dx > DxMax.Val)
			{
			//only take step specified
			InsideThing = -1.0 * LastRateConst * DxMax.Val;
			}
		else
			{
			InsideThing = -1.0 * LastRateConst * Dx;
			}	
		
		// Exponents above -1e-10 give a factor of 1, leaving the value at LastVal. Exponents below
		// -100 give a factor of 0, making the value LastInput. Exp would return nearly the same in
		// both cases.
		if (InsideThing > FloatingPointRoundingError)
			{
			ExpNegInsideThing = 1.0;
			}
		else if (InsideThing < FloatingPointLowerBound)
			{
			ExpNegInsideThing = 0.0;
			}	
		else
			{
			ExpNegInsideThing = System.Math.Exp(InsideThing);
			}
		// Exact solution with input and rate held at their saved values. With rate 2, step 0.5,
		// LastInput 10 and LastVal 0, the factor is e^-1 ≈ 0.368 and Val ≈ 6.32.
		Val = LastInput * (1 - ExpNegInsideThing) + LastVal * ExpNegInsideThing;
		}
	}//EndTrialIntegral
//...................................................................................
public override void ErrorEstimate()
	{
	Derv.Val = RateConst.Val * (Input.Val - Val);

	// Half the change in derivative over the full step. Derivatives 6 then 4 with Dx 0.5 give 0.5,
	// and an ErrorLimit of 0.1 makes RelativeError 5.
	AbsoluteError = System.Math.Abs(Derv.Val - LastDerv) * Eq_IntInterval.GetDx()/2.0;
	RelativeError = AbsoluteError/ErrorLimit;
	}//EndErrorEstimate

//...................................................................................
public override void ValidateInputs (Eq_IntData EI)
	{
	// Checks run in order and throw EI for the first missing item, carrying its name and message.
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
	if( ! DxMax.IsDefined)
		{
		EI.Name = DxMax.Name;
		EI.ErrorMsg = "Dx Max has not been defined.";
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

		SB = SB + "Dx Max : " + DxMax.Name + nl;
		SB = SB + "Current Value : " + Real.GetImage(DxMax.Val) + nl + nl;
	return SB;
	}//EndExtraData

	//...................................................................................

}//EndClass
}//EndNamespace
