/*
 * Handles an incoming variable-data request: it reads the tag's number, casts it to an int index,
 * and asks for the data of the variable at that index.
 */
using System;

namespace ModelSolver
{
	//################################################################
	//##
	//##		IPC_In_RequestVarData
	//##
	//################################################################
	public class IPC_In_RequestVarData
	{
		public static void Open(PData PD)
		{
			int Index = (int)(CTools.GetNumber(PD));
			Var_Base_Messages.RequestData(Index);
		}
	}
}
