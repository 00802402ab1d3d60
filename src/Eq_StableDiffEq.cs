/*
 * An Euler integral whose step is capped by a DxMax variable. SaveInits and RestoreInits keep the
 * value and the derivative together. TrialIntegral steps from the saved value using the saved
 * derivative, and ErrorEstimate measures how much the derivative changed over the step.
 * ValidateInputs throws through EI if the integral, its derivative or DxMax is undefined.
 */
namespace ModelSolver
 {

  public class Eq_StableDiffEq : Eq_IntBase
    {
     Var_Base DxMax;

     string nl = "\r\n";

     public Eq_StableDiffEq() : base()
       {
        Type = "Stable Euler Integral";
       }


     /*
      *     AddDerv
      */

     public void AddDerv(Var_Base DervArg)
       {
        Derv = DervArg;
       }


     /*
      *    AddDxMax
      */

     public void AddDxMax(Var_Base DxMaxArg)
       {
        DxMax = DxMaxArg;
       }



     /*
      *   SaveInits and RestoreInits
      */

     public override void SaveInits()
       {
        LastVal = Val;
	// The trial step uses the derivative saved at the start of the interval, not the current one.
	LastDerv = Derv.Val;
       }

     public override void RestoreInits()
       {
        Val = LastVal;
	Derv.Val = LastDerv;
       }


     /*
      *    TrialIntegral
      */ 

     public override void TrialIntegral()
       {
        double Dx = Eq_IntInterval.GetDx();
	// Example: Dx 0.5, DxMax 0.1, LastVal 2 and LastDerv 4 give 2 + 4*0.1 = 2.4, not 2 + 4*0.5 =
	// 4.
	if (Dx > DxMax.Val)
          {
           Val = LastVal + LastDerv * DxMax.Val;
          }
         else
          {
           Val = LastVal + LastDerv * Dx;
          }
       }


     /*
      *      ErrorEstimate
      */

     public override void ErrorEstimate()
       {
        // Half the change in derivative times the interval: the gap between an Euler step and a
        // trapezoidal step. RelativeError scales this by ErrorLimit.
        AbsoluteError   = System.Math.Abs (Derv.Val - LastDerv) * Eq_IntInterval.GetDx() / 2.0;
        RelativeError = AbsoluteError / ErrorLimit;
       }

     /*
      *   ValidateInputs
      */

     public override void ValidateInputs(Eq_IntData EI)
       {
        if (IsDefined == false)
          {
           EI.Name     = Name;
           EI.ErrorMsg = "Integral has not been initialized.";
           throw EI;
          }

        if (Derv.IsDefined == false)
          {
           EI.Name     = Derv.Name;
           EI.ErrorMsg = "Derivative has not been defined.";
           throw EI;
          }

        if (DxMax.IsDefined == false)
          {
           EI.Name     = DxMax.Name;
           EI.ErrorMsg = "Dx Max has not been defined.";
           throw EI;
          }
       }


     /*
      *    ExtraData
      */

     public override string ExtraData()
       {
	string Data = "";

        Data += "Dx Max : " + DxMax.Name + nl;
        Data += "Current Value : " + Real.GetImage(DxMax.Val) + nl + nl;

        return Data;
       }
    }


 }
