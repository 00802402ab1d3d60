/*
 * Collects the parts of a backward Euler integral from parser callbacks into one Eq_BackwardEuler
 * held in static fields. Open starts a fresh object and clears the derivative flag, so it must
 * come first. The Add methods then supply the integral's name, initial value, two input variables,
 * error limit and an optional derivative name. Close finishes the object by attaching a derivative
 * variable. Because the state is static, only one such element can be built at a time.
 */
namespace ModelSolver
{
//======================================================================================
//BackwardEuler
//
//
//======================================================================================
public class C_BackwardEuler
{
private static Eq_BackwardEuler BE;
private static string BackwardEulerName;
private static bool DervDefined;
private static string DervName;

//..................................................................................
public static void Open (PData PD) 
	{
	BE = new Eq_BackwardEuler();
	DervDefined = false;
	}//EndOpen
//..................................................................................
public static void AddName (PData PD) 
	{
	// Keeps the raw text only; Close uses it to build the default derivative name.
	BackwardEulerName = PD.Content;
	}//EndAddName
//..................................................................................
public static void AddIntegralName (PData PD) 
	{
	// MakeVariableName fills PD.Var, and only its GlobalName is passed on.
	CTools.MakeVariableName(PD);
	BE.AddName(PD.Var.GlobalName);
	}//EndAddintegralName
//..................................................................................
public static void AddInitialVal (PData PD) 
	{
	double Val = CTools.GetNumber(PD);
	BE.AddVal(Val);
	}//EndAddInitialVal
//..................................................................................
public static void AddF1Name (PData PD) 
	{
	Var_Var F1Var = new Var_Var();
	CTools.MakeVariableName(PD);
	F1Var.Name = PD.Var.GlobalName;
	BE.AddF1(F1Var);
	}//EndAddF1Name
//..................................................................................
public static void AddF2Name (PData PD) 
	{
	Var_Var F2Var = new Var_Var();
	CTools.MakeVariableName(PD);
	F2Var.Name = PD.Var.GlobalName;
	BE.AddF2(F2Var);
	}//EndAddF2Name
//..................................................................................
public static void AddDervName (PData PD) 
	{
	DervName = PD.Content;	
	DervDefined = true;
	}//EndAddDervName
//..................................................................................
public static void AddErrorLim (PData PD) 
	{
	double ErrorLim = CTools.GetNumber(PD);
	BE.AddErrorLim(ErrorLim);
	}//EndAddErrorLim
//..................................................................................
public static void Close (PData PD) 
	{
	Var_Var DervVar = new Var_Var();
	// With no derivative name given, the integral's name plus "_Derv" is used, so an integral
	// named Tank gets Tank_Derv. The chosen name is put into PD.Content before MakeVariableName is
	// called on PD.
	if(DervDefined)
		{
		 PD.Content = DervName;
		} 
	else
		{
		PD.Content = BackwardEulerName + "_Derv" ;
		}
		CTools.MakeVariableName(PD);
		DervVar.Name = PD.Var.GlobalName;
		// The derivative is marked defined here, unlike the input variables made by AddF1Name and
		// AddF2Name.
		DervVar.IsDefined = true;
		BE.AddDerv(DervVar);
	}//EndClose


}//End Class

}//end namespace
