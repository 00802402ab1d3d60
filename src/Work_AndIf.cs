/*
 * Runs one of two lists of work steps based on a math condition. Calc evaluates the Maths list and
 * pops the result from MathStack. It runs Falses when the result is exactly 0.0 and Trues
 * otherwise.
 */
using System;
using System.Collections;

namespace ModelSolver
{
//======================================================================================
//AndIf
//
//======================================================================================

public class Work_AndIf : Work_Base
{

ArrayList Maths;
public ArrayList Trues;
public ArrayList Falses;

string Element;
string Math;
//....................................................................................
public Work_AndIf()
	{
	Element = "andif ... /andif";
	
	Trues = new ArrayList();
	Falses = new ArrayList();
	}//EndConstructor
//....................................................................................
public void AddMaths(ArrayList MathsArg)
	{
	// Must be set before Calc, which iterates Maths without a null check.
	Maths = MathsArg;
	}//End
//....................................................................................
public void AddTrues(ArrayList TruesArg)
	{
	Trues = TruesArg;
	}
//....................................................................................
public void AddFalses(ArrayList FalsesArg)
	{
	Falses = FalsesArg;
	}
//....................................................................................
public void AddMath(string MathArg)
	{
	Math = MathArg;
	}
//....................................................................................
public override void Calc(RunData RD)
	{
	RD.Element = Element;
	RD.Math = Math;
	foreach(Math_Base M in Maths)
		{
		M.Calc(RD);
		}
	// The condition's result is expected on top of MathStack after the math steps; any nonzero
	// value, such as 1 or -2, counts as true.
	double Sense = MathStack.Pop(RD);
	if(Sense == 0.0)
		{
		foreach(Work_Base W in Falses)
			{
			W.Calc(RD);
			}
		}
	else
		{
		foreach(Work_Base W in Trues)
			{
			W.Calc(RD);
			}
		}
	// Runs after either branch.
	RD.Refresh();
	}//EndBranchCalc
//....................................................................................

}//End Class Work_AndIf
}//end namespace
