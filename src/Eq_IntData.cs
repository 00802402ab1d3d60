/*
 * Exception type that carries a name and an error message as public fields.
 */
using System;

namespace ModelSolver
{
	public class Eq_IntData : Exception
	{		
		public string Name;		
		public string ErrorMsg;	
	}	
}
