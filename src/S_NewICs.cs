/*
 * Registers the single empty tag newics/, allowed any number of times. Each occurrence calls
 * IPC_In_NewICs.Empty, and there is no close tag to register.
 */
using System.Windows.Forms;

namespace ModelSolver
{
//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

public class S_NewICs
{
//*******************************************************************************
	public static void Make()
	{
		new STag("newics/",		STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER, new STag.CalloutDelegate(IPC_In_NewICs.Empty));
	}//EndMake

}//EndClass	
}//End Namespace
