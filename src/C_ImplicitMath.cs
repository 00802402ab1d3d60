/*
 * Builds a Work_ImplicitMath for an implicitmath element. Open creates it and pushes its Works
 * collection onto WorkStack, AddName gives it a global name, and Close pops the stack. Open and
 * Close must pair up or WorkStack stays unbalanced.
 */
namespace ModelSolver
{
//==========================================================================================
// ImplicitMath
// 
//==========================================================================================
public class C_ImplicitMath
{
private static Work_ImplicitMath Implicit;
//..................................................................................
public static void Open (PData PD)
	{
	Implicit = new Work_ImplicitMath();
	WorkStack.Push(PD, Implicit.Works);
	}//EndOpen
//..................................................................................
public static void AddName (PData PD) 
	{
	CTools.MakeGlobalName(PD);
	Implicit.AddName(PD.Name);	
	}//EndAddName
//..................................................................................
public static void Close (PData PD) 
	{
	WorkStack.Pop(PD);
	}//EndClose


}//End Class

}//end namespace
