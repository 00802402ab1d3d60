/*
 * Gathers the parts of a lag equation from parser callbacks into one Eq_Lag kept in static fields.
 * Open starts a new object and clears the derivative flag. The Add methods then set the output
 * name, initial value, input and rate constant variables, and an optional derivative name. Close
 * attaches the derivative variable last. The static state allows only one lag element to be built
 * at a time.
 */
namespace ModelSolver
{
//======================================================================================
//Lag
//
//
//======================================================================================
public class C_Lag
{
private static Eq_Lag L;
private static string LagName;
private static bool DervDefined;
private static string DervName;

//..................................................................................
public static void Open (PData PD) 
	{
	L = new Eq_Lag();
	DervDefined = false;
	}//EndOpen
//..................................................................................
public static void AddName (PData PD) 
	{
	// Raw text, used by Close for the default derivative name.
	LagName = PD.Content;
	}//EndAddName
//..................................................................................
public static void AddOutputName (PData PD) 
	{
	CTools.MakeVariableName(PD);
	L.AddName(PD.Var.GlobalName);
	}//EndAddOutputName
//..................................................................................
public static void AddInitialVal (PData PD) 
	{
	double Val = CTools.GetNumber(PD);
	L.AddVal(Val);
	}//EndAddInitialVal
//..................................................................................
public static void AddInputName (PData PD) 
	{
	Var_Var InputVar = new Var_Var();
	CTools.MakeVariableName(PD);
	InputVar.Name = PD.Var.GlobalName;
	L.AddInput(InputVar);
	}//EndAddInputName
//..................................................................................
public static void AddRateConstName (PData PD) 
	{
	Var_Var RateConstVar = new Var_Var();
	CTools.MakeVariableName(PD);
	RateConstVar.Name = PD.Var.GlobalName;
	L.AddRateConst(RateConstVar);
	}//EndAddRateConstName
//..................................................................................
public static void AddDervName (PData PD) 
	{
	DervName = PD.Content;	
	DervDefined = true;
	}//EndAddDervName
//..................................................................................
public static void Close (PData PD) 
	{
	Var_Var DervVar = new Var_Var();
	// Without an explicit derivative name, the lag name plus "_Derv" is used, so a lag named Heat
	// yields Heat_Derv. The choice goes through PD.Content before MakeVariableName is called.
	if(DervDefined)
		{
		 PD.Content = DervName;
		} 
	else
		{
		PD.Content = LagName + "_Derv" ;
		}
		CTools.MakeVariableName(PD);
		DervVar.Name = PD.Var.GlobalName;
		DervVar.IsDefined = true;
		L.AddDerv(DervVar);
	}//EndClose


}//End Class

}//end namespace
