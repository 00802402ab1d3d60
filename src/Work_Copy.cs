/*
 * Copies one variable's value into another each time Calc runs, resolving both variables by name
 * on the first call and caching them.
 */
namespace ModelSolver
{
//======================================================================================
//Copy
//
//======================================================================================

public class Work_Copy : Work_Base
{
string FromName;
Var_Base FromVar;
string ToName;
Var_Base ToVar;

string Element;
//....................................................................................
public Work_Copy()
	{
	Element = "copy ... /copy";
	}//EndConstructor
//....................................................................................
public void AddFromName(string FromNameArg)
	{
	FromName = FromNameArg;
	}
//....................................................................................
public void AddToName(string ToNameArg)
	{
	ToName = ToNameArg;
	}
//....................................................................................
public override void Calc(RunData RD)
	{
	// The lookup runs only once. FromVar must already be defined, while ToVar is fetched and
	// marked defined. RD.Element and RD.Variable are set for each lookup.
	if (FromVar == null)	
		{
		RD.Element = Element;
		RD.Variable = FromName;
		FromVar = Var_Base_RunTime.GetDefined(RD);
		RD.Variable = ToName;
		ToVar = Var_Base_RunTime.Get(RD);
		ToVar.IsDefined = true;
		RD.Refresh();
		}
	// Later calls only do this copy.
	ToVar.Val = FromVar.Val;
	}//EndCalc
//....................................................................................

}//End Class
}//end namespace
