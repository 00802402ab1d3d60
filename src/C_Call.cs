/*
 * Handles a call element: its name is made global and given to a new Work_Call, and closing the
 * element does nothing.
 */
namespace ModelSolver
{
//======================================================================================
//C_Call
//
//======================================================================================

public class C_Call
{
//..................................................................................
public static void AddName(PData PD) 
	{
	Work_Call WC = new Work_Call();
	// Fills PD.Name, which is read on the next line.
	CTools.MakeGlobalName(PD);
	WC.AddName(PD.Name);
	}//EndAddName
//..................................................................................
public static void Close(PData PD) 
	{}//EndClose
	
}//End Class




}//end namespace
