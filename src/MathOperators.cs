/*
 * Evaluates the unary and binary operators of a model's math on MathStack. Each call pops its
 * arguments, computes a result and pushes it. Logic operators and comparisons use 1.0 for true and
 * 0.0 for false. Arguments that would give an infinite or undefined result are caught first: the
 * RunData is filled with an error text, number and comment and then thrown. IsUnary and IsBinary
 * match tokens exactly, while the evaluators compare operator names without regard to case.
 */
using System;

namespace ModelSolver {
	public class MathOperators {
		/// <summary>
		/// Logical results are always exactly 0.0 or 1.0. NOT treats only an exact 0.0 as false,
		/// while AND and OR treat only an exact 1.0 as true, so 2.0 counts as true for NOT but as
		/// false for AND.
		/// </summary>
		private static double		FALSE = 0.0;
		private static double		TRUE = 1.0;
	//--------------------------------------------------------
		public static bool IsUnary(string Token) {
			// "-" passes both tests, so these checks alone cannot tell negation from subtraction.
			if (Token == "-" ||
				Token == "INVERT" ||
				Token == "NOT" ||
				Token == "EXP" ||
				Token == "LOG" ||
				Token == "LOG10" ||
				Token == "SQRT" ||
				Token == "SIN" ||
				Token == "COS" ||
				Token == "TAN" ||
				Token == "ABS" ||

				Token == "ARCSIN" ||
				Token == "ARCCOS" ||
				Token == "ARCTAN" ||

				Token == "SINDEG" ||
				Token == "COSDEG" ||
				Token == "TANDEG" ||

				Token == "RADTODEG" ||
				Token == "DEGTORAD" ||

				Token == "ROUND" ||
				Token == "ROUNDUP" ||
				Token == "ROUNDDOWN" ||
				Token == "FRACTPART"
			) {
				return true;
			} else return false;
		}
	//-----------------------------------------------------------
		public static bool IsBinary(string Token) {
			if (Token == "+" ||
				Token == "-" ||
				Token == "*" ||
				Token == "/" ||
				Token == "^" ||
				Token == "AND" ||
				Token == "OR" ||
				Token == "EQ" ||
				Token == "NE" ||
				Token == "GT" ||
				Token == "GE" ||
				Token == "LT" ||
				Token == "LE" ||
				Token == "MAX" ||
				Token == "MIN" ||

				Token == "ATAN2" ||
				Token == "REM" ||
				Token == "ROUNDAT"
			) {
				return true;
			} else return false;
		}
	//------------------------------------------------------------------
		public static void UnaryMath(RunData RD, string Op) {
			double		Arg, Answer;
			// The popped argument goes into RD.Value first, so any error thrown below reports the
			// value that caused it.
			Arg = MathStack.Pop(RD);
			// An operator name that matches nothing below leaves Answer undefined, and that value
			// is pushed.
			Answer = Real.UndefinedVal;
			RD.Value = Arg.ToString();
			if (String.Compare(Op, "-", true) == 0) {
				Answer = (-Arg);
			} else if (String.Compare(Op, "INVERT", true) == 0) {
				if (Arg == 0.0) {
					InvertingZero(RD);
				} else Answer = (1.0 / Arg);
			} else if (String.Compare(Op, "NOT", true) == 0) {
				if (Arg == FALSE) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "EXP", true) == 0) {
				// EXP accepts only -100 through 100 inclusive. 101 throws, although e^101 would
				// still fit in a double.
				if (Arg < -100.0 || Arg > 100.0) {
					BadExpArgument(RD);
				} else Answer = Math.Exp(Arg);
			} else if (String.Compare(Op, "LOG", true) == 0) {
				// Zero and negative arguments throw for both logarithms, while SQRT accepts zero.
				if (Arg <= 0.0) {
					BadLogArgument(RD);
				} else Answer = Math.Log(Arg);
			} else if (String.Compare(Op, "LOG10", true) == 0) {
				if (Arg <= 0.0) {
					BadLog10Argument(RD);
				} else Answer = Math.Log10(Arg);
			} else if (String.Compare(Op, "SQRT", true) == 0) {
				if (Arg < 0.0) {
					BadSqrtArgument(RD);
				} else Answer = Math.Sqrt(Arg);
			} else if (String.Compare(Op, "SIN", true) == 0) {
				Answer = Math.Sin(Arg);
			} else if (String.Compare(Op, "COS", true) == 0) {
				Answer = Math.Cos(Arg);
			} else if (String.Compare(Op, "TAN", true) == 0) {
				Answer = Math.Tan(Arg);
			} else if (String.Compare(Op,"ABS", true) == 0) {
				Answer = Math.Abs(Arg);
			} else if (String.Compare(Op,"ARCSIN", true) == 0) {
				// ARCSIN and ARCCOS accept -1 and 1 themselves; only values beyond them throw.
				if (Arg < -1.0 || Arg > 1.0) {
					BadArcSinArgument(RD);
				} else Answer = Math.Asin(Arg);
			} else if (String.Compare(Op,"ARCCOS", true) == 0) {
				if (Arg < -1.0 || Arg > 1.0) {
					BadArcCosArgument(RD);
				} else Answer = Math.Acos(Arg);
			} else if (String.Compare(Op,"ARCTAN", true) == 0) {
				Answer = Math.Atan(Arg);
			} else if (String.Compare(Op,"SINDEG", true) == 0) {
				// The DEG forms take degrees: SINDEG of 30 is sin(30*pi/180) = 0.5.
				Answer = Math.Sin(Arg*Math.PI/180.0);
			} else if (String.Compare(Op,"COSDEG", true) == 0) {
				Answer = Math.Cos(Arg*Math.PI/180.0);
			} else if (String.Compare(Op,"TANDEG", true) == 0) {
				Answer = Math.Tan(Arg*Math.PI/180.0);
			} else if (String.Compare(Op,"RADTODEG", true) == 0) {
				Answer = Arg*180.0/Math.PI;
			} else if (String.Compare(Op,"DEGTORAD", true) == 0) {
				Answer = Arg*Math.PI/180.0;
			} else if (String.Compare(Op,"ROUND", true) == 0) {
				// Math.Round with no mode rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
				Answer = Math.Round(Arg);
			} else if (String.Compare(Op,"ROUNDUP", true) == 0) {
				Answer = Math.Ceiling(Arg);
			} else if (String.Compare(Op,"ROUNDDOWN", true) == 0) {
				Answer = Math.Floor(Arg);
			} else if (String.Compare(Op,"FRACTPART", true) == 0) {
				// FRACTPART uses floor, so a negative input gives a positive part: -1.25 gives
				// 0.75.
				Answer = Arg - Math.Floor(Arg);
			}
			MathStack.Push(RD, Answer);
		}
	//----------------------------------------------------
		public static void BinaryMath(RunData RD, string Op) {
			double		Arg1, Arg2, Answer;
			// Arguments pop in reverse order, so the top of the stack is the right operand.
			// Pushing 7, then 2, then applying - gives 5.
			Arg2 = MathStack.Pop(RD);
			Arg1 = MathStack.Pop(RD);
			Answer = Real.UndefinedVal;
			if (String.Compare(Op, "+", true) == 0) {
				Answer = (Arg1 + Arg2);
			} else if (String.Compare(Op, "-", true) == 0) {
				Answer = (Arg1 - Arg2);
			} else if (String.Compare(Op, "*", true) == 0) {
				Answer = (Arg1 * Arg2);
			} else if (String.Compare(Op, "/", true) == 0) {
				// Division checks the divisor and puts "Zero" in RD.Value before throwing. Unlike
				// the unary path, the binary path sets RD.Value only on an error.
				if (Arg2 == 0.0) {
					RD.Value = "Zero";
					DivideByZero(RD);
				} else Answer = (Arg1/Arg2);
			} else if (String.Compare(Op,"^", true) == 0) {
				// Pow is computed first and its result is checked. (-8)^(1/3) gives NaN and 0^-1
				// gives infinity, and both throw with both arguments in RD.Value.
				Answer = Math.Pow(Arg1, Arg2);
				if (Double.IsNaN(Answer) ||
					Double.IsNegativeInfinity(Answer) ||
					Double.IsPositiveInfinity(Answer)
				) {
					RD.Value = Arg1.ToString()+" ^ "+Arg2.ToString();
					BadPowerFunctionArgument(RD);
				}
			} else if (String.Compare(Op, "AND", true) == 0) {
				if (Arg1 == TRUE &&
					Arg2 == TRUE
				) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "OR", true) == 0) {
				if (Arg1 == TRUE ||
					Arg2 == TRUE
				) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "EQ", true) == 0) {
				// EQ and NE compare exactly, with no tolerance, so 0.1+0.2 EQ 0.3 gives false.
				if (Arg1 == Arg2) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "NE", true) == 0) {
				if (Arg1 != Arg2) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "GT", true) == 0) {
				if (Arg1 > Arg2) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "GE", true) == 0) {
				if (Arg1 >= Arg2) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "LT", true) == 0) {
				if (Arg1 < Arg2) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "LE", true) == 0) {
				if (Arg1 <= Arg2) {
					Answer = TRUE;
				} else Answer = FALSE;
			} else if (String.Compare(Op, "MAX", true) == 0) {
				// On a tie, MAX and MIN return Arg2, which has the same value.
				if (Arg1 > Arg2) {
					Answer = Arg1;
				} else Answer = Arg2;
			} else if (String.Compare(Op, "MIN", true) == 0) {
				if (Arg1 < Arg2) {
					Answer = Arg1;
				} else Answer = Arg2;
			} else if (String.Compare(Op, "ATAN2", true) == 0) {
				// ATAN2 takes y first and x second, as Math.Atan2 does, and throws for any zero x,
				// including atan2(1, 0).
				if (Arg2 == 0.0) {
					RD.Value = "Zero";
					BadATan2Argument(RD);
				} else Answer = Math.Atan2(Arg1, Arg2);
			} else if (String.Compare(Op, "REM", true) == 0) {
				// REM uses the C# % operator, whose sign follows the dividend, so -7 REM 3 gives
				// -1.
				if (Arg2 == 0.0) {
					RD.Value = "Zero";
					BadRemainderArgument(RD);
				} else Answer = Arg1 % Arg2;
			} else if (String.Compare(Op, "ROUNDAT", true) == 0) {
				// ROUNDAT rounds to the nearest multiple of Arg2, with halves going up. 7 ROUNDAT
				// 5 gives 5*floor(1.4+0.5) = 5, and 7.5 ROUNDAT 5 gives 10.
				if (Arg2 == 0.0) {
					RD.Value = "Zero";
					BadRoundAtArgument(RD);
				} else Answer = (Arg2 * Math.Floor(Arg1/Arg2 + 0.5));
			}
			MathStack.Push(RD, Answer);
		}
	//-----------------------------------------------------
		static void InvertingZero(RunData RD) {
			RD.Error = "Inverting zero";
			RD.ErrorNo = "26220";
			RD.Comment = "The variable has a value of zero. The inverting operation is then 1 / 0 which is infinity and is not allowed.";
			throw RD;
		}
	//------------------------
		static void DivideByZero(RunData RD) {
			RD.Error = "Divide by zero";
			RD.ErrorNo = "26230";
			RD.Comment = "The divisor has a value of zero. Division will produce a result of infinity which is not allowed.";
			throw RD;
		}
	//------------------------
		static void BadExpArgument(RunData RD) {
			RD.Error = "Bad EXP argument";
			RD.ErrorNo = "26240";
			RD.Comment = "The EXP argument is either too small or too large.";
			throw RD;
		}
	//------------------------
		static void BadLogArgument(RunData RD) {
			RD.Error = "Bad LOG argument";
			RD.ErrorNo = "26250";
			RD.Comment = "The LOG argument is either zero or negative.";
			throw RD;
		}
	//------------------------
		static void BadLog10Argument(RunData RD) {
			RD.Error = "Bad LOG10 argument";
			RD.ErrorNo = "26260";
			RD.Comment = "The LOG10 argument is either zero or negative.";
			throw RD;
		}
	//----------------------------
		static void BadSqrtArgument(RunData RD) {
			RD.Error = "Bad square root argument";
			RD.ErrorNo = "26270";
			RD.Comment = "The square root argument negative.";
			throw RD;
		}
	//----------------------------------
		static void BadArcSinArgument(RunData RD) {
			RD.Error = "Bad arc sine argument";
			RD.ErrorNo = "26280";
			RD.Comment = "The arc sine argument must lie between -1 and +1.";
			throw RD;
		}
	//--------------------------------
		static void BadArcCosArgument(RunData RD) {
			RD.Error = "Bad arc cosine argument";
			RD.ErrorNo = "26290";
			RD.Comment = "The arc cosine argument must lie between -1 and +1.";
			throw RD;
		}
	//---------------------------
		static void BadATan2Argument(RunData RD) {
			RD.Error = "Bad arc tan2 argument";
			RD.ErrorNo = "26300";
			RD.Comment = "The x argument in arc tan2 is zero, which will lead to a divide by zero.";
			throw RD;
		}
	//----------------------------
		static void BadRemainderArgument(RunData RD) {
			RD.Error = "Bad remainder argument";
			RD.ErrorNo = "26310";
			RD.Comment = "Divide by zero while getting remainder.";
			throw RD;
		}
	//-------------------------
		static void BadRoundAtArgument(RunData RD) {
			RD.Error = "Bad round at argument";
			RD.ErrorNo = "26320";
			RD.Comment = "Divide by zero while rounding at.";
			throw RD;
		}
	//------------------------
		static void BadPowerFunctionArgument(RunData RD) {
			RD.Error = "Bad power function argument";
			RD.ErrorNo = "26330";
			RD.Comment = "One or both arguments were out of bounds.";
			throw RD;
		}
	//------------------------
	}
//---------------------------------------------------------------
}
