/*
 * A variable kind whose type is Constant and which is marked read-only when created.
 */
using System;

namespace ModelSolver
{
	public class Var_Constant : Var_Base
	{		
		public Var_Constant()
		{
			Type = "Constant";
			IsReadOnly = true;
		}		
	}
}
