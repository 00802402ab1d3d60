//======================================================================================
//--------------------------------------------------------------------------------------
//======================================================================================

namespace ModelSolver
{
	/// <summary>
	/// Registers both tag sets in one call: S_AndIf's tags first, then S_BasicMath's. Nothing else
	/// is done here.
	/// </summary>
	public class S_BasicMathPlusAndIf
	{
//*******************************************************************************
	public static void Make()
	{
	S_AndIf.Make();
	S_BasicMath.Make();
	}
//*******************************************************************************
	} //End Class S_BasicMathPlusAndIf
} //End Namespace ModelSolver
