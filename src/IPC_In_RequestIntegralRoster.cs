/*
 * Answers an empty roster request tag by calling Eq_IntBase.RequestRoster; PD is unused.
 */
namespace ModelSolver
{
public class IPC_In_RequestIntegralRoster
{

//......................................................................................
public static void Empty(PData PD)
	{
	Eq_IntBase.RequestRoster();
	}//EndEmpty
	
}

}//end namespace
