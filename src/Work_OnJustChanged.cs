/*
 * Runs its Works only when its Name equals SolutionManager.JustChangedName.
 */
using System.Collections;

namespace ModelSolver
{
//======================================================================================
//
//
//
//======================================================================================

public class Work_OnJustChanged : Work_Base
{
string Name;
string Element;
public ArrayList Works;


public Work_OnJustChanged()
	{
	Element = "onjustchanged ... /onjustchanged";
	// Initial capacity of 50; the list grows past that.
	Works = new ArrayList(50);
	}//EndConstructor

public void AddName(string NameArg)
	{
	Name = NameArg;
	}//End AddName
	
//....................................................................................
public override void Calc(RunData RD)
	{
	RD.Element = Element;
	if (Name == SolutionManager.JustChangedName)
		{
		try{
			foreach (Work_Base W in Works)
				{ 
				W.Calc(RD); 
				}
			}
			
		catch(RunData RExit)
			{
			// A RunData with ExitBlock set ends this block early: the flag is cleared and the
			// remaining works are skipped. Any other RunData is rethrown to outer blocks.
			if(RExit.ExitBlock) {RExit.ExitBlock = false;}
			else { throw RExit; } //pass it along and unwind stack
			}
		}//EndIF
	} //EndMethod

//....................................................................................

}//End Class



}//end namespace
