/*
 * A first-order lag that moves its value toward an input at a rate set by a rate constant. Update
 * does nothing unless TurnOn has been called. It blends the saved value with the input using an
 * exponential decay factor over the current integration interval and writes the rate of change
 * into Derv. Every lag registers in a static list for lookup by name until Reset clears it.
 */
using System;
using System.Collections;

namespace ModelSolver
 {

  public class Eq_Lag : Eq_IntBase
    {
     Var_Base Input;
     Var_Base RateConst;

     /// <summary>
     /// Every constructed lag is registered here for lookup by name until the next parse.
     /// </summary>
     static ArrayList Lags = new ArrayList();
     /// <summary>
     /// Shared by all lags; TurnOn and TurnOff switch every lag's updates at once.
     /// </summary>
     static bool IsActive = false;

     public Eq_Lag() : base()
       {
        Type = "Lag";
        Lags.Add(this);
       }

     /*
      *   AddInput()
      */
     public void AddInput(Var_Base InputArg)
       {
        Input = InputArg;
       }

     /*
      *  AddRateConst()
      */
     public void AddRateConst(Var_Base RateConstArg)
       {
        RateConst = RateConstArg;
       }

     /*
      *   AddDerv()
      */


     public void AddDerv(Var_Base DervArg)
       {
        Derv = DervArg;
       }



     /*
      *   SaveInits() and RestoreInits()
      */

     public override void SaveInits()
       {
        // LastVal is the starting point for the next Update and is restored by RestoreInits.
        LastVal = Val;
       }


     public override void RestoreInits()
       {
        Val = LastVal;
       }


     /*
      *    Update()
      */

     public void Update()
       {
	// When lags are off, neither Val nor Derv changes.
	if (IsActive == false) return;

        // An infinite rate constant means no lag, so the value jumps straight to the input.
        if (RateConst.Val == Real.InfiniteVal)
          {
           Val = Input.Val;
          }
         else
          {
           // Example: rate 1 and interval 0.5 give Decay = exp(-0.5), about 0.6065. From LastVal 0
           // toward input 10, Val becomes about 3.935.
           double Decay = Math.Exp(-RateConst.Val * Eq_IntInterval.GetDx());

           Val = LastVal * Decay + Input.Val * (1.0 - Decay);
          }

        // The derivative is the average rate over the step. In the example above it is 3.935 /
        // 0.5, about 7.87.
        Derv.Val = (Val - LastVal) / Eq_IntInterval.GetDx();
       }


     /*
      *     TurnOn and TurnOff
      */

     public static new void Reset()
       {
	// Hides the base Reset and clears only the lag registry; IsActive keeps its value.
	Lags.Clear();
       }

     public static void TurnOn()
       {
	IsActive = true;
       }

     public static void TurnOff()
       {
	IsActive = false;
       }

     /*
      *    ValidateInputs()
      */

     public override void ValidateInputs(Eq_IntData EI)
       {
        // Checks run in this order, and the first failure throws with the failing name in EI.
        if (IsDefined == false)
          {
           EI.Name     = Name;
           EI.ErrorMsg = "Lag has not been initialized.";
           throw EI;
          }

        if (Input.IsDefined == false)
          {
           EI.Name     = Input.Name;
           EI.ErrorMsg = "Input has not been defined.";
           throw EI;
          }

        if (RateConst.IsDefined == false)
          {
           EI.Name     = RateConst.Name;
           EI.ErrorMsg = "Rate constant has not been defined.";
           throw EI;
          }
       }

     /*
      *  ExtraData()
      */

     public override string ExtraData()
       {
	string Data = "";
	string nl = "\r\n";

        Data += "Input : " + Input.Name + nl;
        Data += "Current Value : " + Real.GetImage(Input.Val) + nl + nl;

        Data += "Rate Constant : " + RateConst.Name + nl;
        Data += "Current Value : " + Real.GetImage(RateConst.Val) + nl + nl;

        return Data;
       }


     /*
      *      Look Up a Lag by name
      */

      public static Eq_Lag Get(RunData RD)
	{
	 // Returns the first lag whose name equals RD.Variable. CantFindLag always throws, so null is
	 // never returned.
	 foreach (Eq_Lag Item in Lags)
	   {
	    if (Item.Name == RD.Variable) return Item;
	   }

	 CantFindLag(RD);
         return null;

	}

     private static void CantFindLag(RunData RD)
	{
	 RD.Error = "Can't find this lag equation : " + RD.Variable;
	 RD.ErrorNo = "26310";
	 RD.Comment = "A lag equation has been referenced in a calclag statement, " +
	              "but the lag doesn't exist. The name may be malformed. " +
		      "Or the lag may actually not exist.";
	 throw RD;
	}


    }
 }
