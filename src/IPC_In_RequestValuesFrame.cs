/*
 * Answers an empty values-frame request tag by calling ValuesManager.SendValuesFrame; PD is
 * unused.
 */
namespace ModelSolver
{
public class IPC_In_RequestValuesFrame
{

//......................................................................................
public static void Empty(PData PD)
	{
   ValuesManager.SendValuesFrame();
	}//EndEmpty
	
}

}//end namespace
