/*
 * A fixed stack of 64 doubles, shared by every caller, used when evaluating expressions. Push and
 * Pop report overflow and underflow by filling the given RunData with an error and throwing it.
 * Reset empties the stack, which matters after a throw leaves values behind.
 */
using System;

namespace ModelSolver
{
	//################################################################
	//##
	//##		MathStack
	//##
	//################################################################
	public class MathStack
	{
		private static int MAXINDEX = 63;
		private static double[] Stack = new double[MAXINDEX + 1];
		private static int Index = -1;

		public static void Push(RunData RD, double Value)
		{
			// Index points at the top slot, so at 63 all 64 slots are full. The check runs before
			// the increment, and the throw stops the write.
			if(Index == MAXINDEX)
			{
				StackOverflow(RD);
			}
			Index++;
			Stack[Index] = Value;
		}
		public static double Pop(RunData RD)
		{
			if(Index == -1)
			{
				StackUnderflow(RD);
			}
			// After the decrement, Index + 1 is the slot that was on top, so that slot's value is
			// returned.
			Index--;
            return(Stack[Index + 1]);
		}
		private static void StackOverflow(RunData RD)
		{
			RD.Topic = "Math Error";
			RD.ErrorNo = "22840";
			RD.Error = "Math stack overflow.";
			RD.Comment
				= "Expression elements can be nested to a level of 64. "
			   + "Deeper nesting will cause this error. "
			   + "The error might be caused by a very long, very "
			   + "complex mathematical expression. "
			   + "Break it into smaller pieces.";
			throw(RD);
		}

		private static void StackUnderflow(RunData RD)
		{
			RD.Topic = "Math Error";
			RD.ErrorNo = "22842";
			RD.Error = "Math stack underflow";
			RD.Comment
				= "The math stack was popped when it was empty. "
				+ "This error should never occur, but since you "
				+ "are reading this, it has occurred. "
				   + "Chances are something really bad has happened "
				   + "such a degradation"
				   + "of the executable code file. "
				   + "A fresh download is"
				   + "recommended";
			throw(RD);
		}
		public static void Reset()
		{
			Index = -1;
		}
	}
}
