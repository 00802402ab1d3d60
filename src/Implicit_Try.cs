/*
 * Holds one trial's start, end and error values. Each starts as Real.UndefinedVal until a caller
 * fills it in.
 */
using System.Windows.Forms;

namespace ModelSolver
{
	//################################################################
	//##
	//##		Implicit_Try
	//##
	//################################################################
	public class Implicit_Try
	{
		public double Start;
		public double End;
		public double Error;
		public Implicit_Try()
		{
			Start = Real.UndefinedVal;
			End = Real.UndefinedVal;
			Error = Real.UndefinedVal;
		}
	}
}
