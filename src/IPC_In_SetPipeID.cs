//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

namespace ModelSolver
{
public class IPC_In_SetPipeID
{
public static void AddID(PData PD)
	{
  // The element's text goes to IPC_Pipe.SetID unchanged, with no trimming or check here; it is the
  // only data read from PD.
  IPC_Pipe.SetID(PD.Content);
	}//EndAddID
}//End Class
}//End Namespace
