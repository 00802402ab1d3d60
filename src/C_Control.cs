/*
 * Echoes the control element to the controller cache: an opening control tag when the element
 * opens and the matching closing tag when it closes, so anything written in between lands inside
 * it.
 */
namespace ModelSolver
{
//======================================================================================
//Control
//
//
//======================================================================================
public class C_Control
{
//..................................................................................
public static void Open (PData PD) 
	{
	ControllerCache.AddOpen_nl("control");
	}//EndOpen
//..................................................................................
public static void Close (PData PD) 
	{
	ControllerCache.AddClose("control");
	}//EndClose
}//End Class



}//end namespace
