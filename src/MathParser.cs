/*
 * Parses a whitespace-separated expression by recursive descent. An expression is a head followed
 * by a tail. A head is one of: a parenthesized expression, a curve call "Name [ head ]", a unary
 * operator applied to a head, a literal, or a variable name. A tail is a binary operator, a head
 * and another tail. Each operand's step object is created before its operator's, so construction
 * follows postfix order. There is no operator precedence, and a static counter tracks parenthesis
 * depth. Every error helper fills PD and throws it, so no caller carries on past a failure.
 */
using System;
using System.Collections;
namespace ModelSolver {
public class MathParser {
	//--------------------------------------------------------------------------
	public static ArrayList Parse(PData PD) {
		Math_Base.NewThread();
		// Keeps the source in PD.Math, because ParseHead reuses PD.Content to pass each literal or
		// name to CTools.
		PD.Math = PD.Content;
		char[] delimiter = new char[] {' ', '\t', '\n', '\f'};
		// Tokens split only on these characters, so operators and parentheses need spaces around
		// them. "( a + b )" gives five tokens, while "(a+b)" is one token.
		PD.MathTokens = PD.Math.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
		PD.MathIndex = 0;
		PD.MathMaxIndex = PD.MathTokens.Length - 1;
		// The counter is static, so it is reset for each parse. A "(" raises it, and a ")"
		// consumed by MoreTail lowers it.
		Parentheses = 0;
		ParseExpression(PD);
		// An unclosed "( a" leaves 1 and a stray ")" leaves -1; both cases throw here.
		if(Parentheses != 0) UnbalancedParentheses(PD);
		return Math_Base.Maths;
	}
	//..........................................................................
	private static void ParseExpression( PData PD) {
		ParseHead(PD);
		ParseTail(PD);
	}
	// ..........................................................................
	private static void ParseHead( PData PD) {
		// SurpriseEnding throws, so the read below never goes past the last token.
		if(PD.MathIndex > PD.MathMaxIndex) SurpriseEnding(PD);
		string Token = PD.MathTokens[PD.MathIndex]; PD.MathIndex++;
		//..........................................................................
		if(Token == "(") {
			// The inner expression stops at its matching ")", which MoreTail consumes. The
			// caller's tail then continues after the group.
			Parentheses++;
			ParseExpression(PD);
		}
		//..........................................................................
		else if(IsCurve(PD)) {
			//......................................................................
			PD.MathIndex++;      // skip the bracket
			// A token followed by "[" is treated as a curve before the unary, literal and variable
			// checks. The argument is a single head, so "F [ x + 1 ]" fails the "]" check while "F
			// [ ( x + 1 ) ]" passes.
			ParseHead(PD);
			if(PD.MathIndex > PD.MathMaxIndex || PD.MathTokens[PD.MathIndex] != "]") {
				BadCurveSpecification(PD);
			}
			PD.MathIndex++;		// skips the closing bracket
			//......................................................................
			Math_Curve Op = new Math_Curve();
			PD.Content = Token;
			CTools.MakeGlobalName(PD);
			Op.CurveName = PD.Name;
			//......................................................................		
		}
		//..........................................................................
		else if(MathOperators.IsUnary(Token)) {
			// A unary operator binds to one head only. "- a + b" builds a, then the unary op, then
			// b and +, which gives (-a) + b.
			ParseHead(PD);
			Math_UnaryMath Op = new Math_UnaryMath();
			Op.Operator = Token;
			
		}
		//..........................................................................
		else if(Real.IsLiteral(Token)) {
			PD.Content = Token;
			double Val = CTools.GetNumber(PD);
			Math_LoadLiteral Op = new Math_LoadLiteral();
			Op.Val = Val;
			}
		//..........................................................................
		else {
			// Any token not matched above is taken as a variable name and made global through
			// CTools.
			Math_LoadVariable Op = new Math_LoadVariable();
			PD.Content = Token;
			CTools.MakeGlobalName(PD);
			Op.Name = PD.Name;
		}
	}
	// ..........................................................................
	private static void ParseTail(PData PD) {
			// The chain ends when the tokens run out or at a ")".
			if(!MoreTail(PD)) return;
			//..........................................................................
			string Token = PD.MathTokens[PD.MathIndex];
			if(!MathOperators.IsBinary(Token)) {
				
				PD.Token = Token;
				NeedBinaryOperator(PD);
			}
			//..........................................................................
			PD.MathIndex++;
			// The operand is built before its operator, and the chain recurses left to right. "a +
			// b * c" builds a, b, +, c, *, which is (a + b) * c.
			ParseHead(PD);
			
			Math_BinaryMath Op= new Math_BinaryMath();
			Op.Operator = Token;
			ParseTail(PD);
	}
	// ..........................................................................
	private static bool IsCurve(PData PD) {
		if(PD.MathIndex > PD.MathMaxIndex) return false;
		if(PD.MathTokens[PD.MathIndex] == "[") return true;
		return false;
	}
	// ..........................................................................
	private static bool MoreTail(PData PD) {
		if(PD.MathIndex > PD.MathMaxIndex) return false;

		if(PD.MathTokens[PD.MathIndex] == ")") 
			{PD.MathIndex++; Parentheses--; return false;}
		
		return true;
	}
	// ..........................................................................
	public static void UnbalancedParentheses( PData PD) {
		PD.Subject = "Expression Error";
		PD.No = 27800;
		PD.Error = "Expression has an unbalanced number of parentheses";
		PD.Comment = "Every opening parenthesis must be paired at some point with a closing parenthesis.";
		throw(PD);
	}
	// ..........................................................................
	public static void SurpriseEnding( PData PD) {
		PD.Subject = "Expression Error";
		PD.No = 4010;
		PD.Error = "Expression has a surprise ending";
		PD.Comment = "The expression parser expected additional content in this expression.";
		throw(PD);
	}
	// ..........................................................................
	public static void BadCurveSpecification( PData PD) {
		PD.Subject = "Expression Error";
		PD.No = 4020;
		PD.Error = "Improper curve specification";
		PD.Comment = "The curve specification should look something like this : CurveName [ VariableName ].";
		throw(PD);
	}
	// ..........................................................................
	public static void NeedBinaryOperator( PData PD) {
		PD.Subject = "Expression Error";
		PD.No = 4030;
		PD.Error = "Expression needs a binary operator";
		PD.Comment = "Expression appears to be missing a binary operator such as +, -, *, and /.";
		throw(PD);
	}
	// ..........................................................................
	public static void BadNumber( PData PD) {
		PD.Subject = "Expression Error";
		PD.No = 4040;
		PD.Error = "Expression contains a bad number";
		PD.Comment = "Expression contains a literal representation that the parser cannot convert to a number.";
		throw(PD);
	}
	// ..........................................................................
	static int Parentheses;
//------------------------------------------------------------------------------
} }
