/*
 * Records the name of the current structure in CTools.StructureName and counts how many structure
 * names have been seen since the last Reset; for example, two AddName calls make Count 2.
 */
namespace ModelSolver
{
//===========================================================================================
//  Structure     
//       
//       
//       
//===========================================================================================

public class C_Structure
{
public static int Count = 0;

	
//..................................................................................
public static void AddName (PData PD) 
	{
	Count++;
	CTools.StructureName = PD.Content;
	}//EndAddName
//..................................................................................
public static void Reset()
	{
	Count = 0;
	}//EndReset
	
}//End Class

}//end namespace
