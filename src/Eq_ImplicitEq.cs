/*
 * Holds every implicit algebraic equation and iterates each one toward a value at which its end
 * variable equals its own value. Each instance adds itself to a static list. Get searches that
 * list by name, ValidateInputs checks it once, and SaveInitVals, RestoreInitVals and RestartModel
 * walk it. During a solve, StartSolution counts a try. Converged then records the error on the
 * stack and, if the error is too large, moves Val to a new estimate clamped to the search bounds.
 */
using System;
using System.Collections;

namespace ModelSolver {
	public class Eq_ImplicitEq : Var_Base {
		public Var_Base			End;
		public double			ErrorLim;
		public Var_Base			SearchMin;
		public bool				SearchMinDefined;
		public double			Min;
		public bool				MinDefined;
		public Var_Base			SearchMax;
		public bool				SearchMaxDefined;
		public double			Max;
		public bool				MaxDefined;
		public double			LastVal;
		public int				TotalTries;
		public int				TotalHits;

		/// <summary>
		/// Tries counts the attempts in the current solve and is cleared by RestartSolution.
		/// TotalTries and TotalHits keep counting across solves until RestartModel clears them.
		/// </summary>
		public int				Tries;
		public	Implicit_Stack	Stack;
		public	double			Error;
		public	double			Estimator;
		public	double			EstimatorLimited;

		public static int		Count = 0;
		private static ArrayList Implicits = new ArrayList();
		/// <summary>
		/// Set once ValidateInputs has checked every equation; after that, further calls return at
		/// once.
		/// </summary>
		private static bool		AllInputsValidated = false;
		/// <summary>
		/// Converged throws when Tries has reached this count.
		/// </summary>
		private static int		MAXTRIES = 1000;

		//------------------------------------------------------------------
		public static ArrayList GetList() {
			return Implicits;
		}
	//-------------------------------------------------------------
		public Eq_ImplicitEq() {
			Count++;
			Type = "Implicit Algebraic Equation";
			Implicits.Add(this);
			SearchMinDefined = false;
			MinDefined = false;
			SearchMaxDefined = false;
			MaxDefined = false;
			Stack = new Implicit_Stack();
			Error = Real.UndefinedVal;
			Estimator = Real.UndefinedVal;
			EstimatorLimited = Real.UndefinedVal;
			TotalTries = 0;
			TotalHits = 0;
			Tries = 0;
		}
	//-------------------------------------
		public void AddEnd(Var_Base EndArg) {
			End = EndArg;
		}
	//----------------------------
		public void AddErrorLim(double ErrorLimArg) {
			ErrorLim = ErrorLimArg;
		}
	//--------------------------------
		public void AddSearchMin(Var_Base SearchMinArg) {
			SearchMin = SearchMinArg;
			SearchMinDefined = true;
		}
	//---------------------------------
		public void AddMin(double MinArg) {
			Min = MinArg;
			MinDefined = true;
		}
	//---------------------------
		public void AddSearchMax(Var_Base SearchMaxArg) {
			SearchMax = SearchMaxArg;
			SearchMaxDefined = true;
		}
	//-----------------------------------
		public void AddMax(double MaxArg) {
			Max = MaxArg;
			MaxDefined = true;
		}
	//---------------------------------
		public static void SaveInitVals() {
			foreach (Eq_ImplicitEq	IE in Implicits) {
				IE.LastVal = IE.Val;
			}
		}
	//---------------------------------------
		public static void RestoreInitVals() {
			foreach (Eq_ImplicitEq	IE in Implicits) {
				IE.Val = IE.LastVal;
			}
		}
	//---------------------------------------
		public static void ValidateInputs(Eq_IntData EI) {
			if (AllInputsValidated) return;
			foreach (Eq_ImplicitEq IE in Implicits) {
				IE.ValidateInputsMethod(EI);
			}
			AllInputsValidated = true;
		}
	//-----------------------------------------
		void ValidateInputsMethod(Eq_IntData EI) {
			// Throws the caller's Eq_IntData naming the first undefined variable it finds. A
			// search bound variable is checked only when one was given.
			if (!End.IsDefined) {
				EI.Name = End.Name;
				EI.ErrorMsg = "Implicit's stop variable has not been defined.";
				throw EI;
			} if (SearchMinDefined) {
				if (!SearchMin.IsDefined) {
					EI.Name = SearchMin.Name;
					EI.ErrorMsg = "Search minimum variable has not been defined.";
					throw EI;
				}
			} if (SearchMaxDefined) {
				if (!SearchMax.IsDefined) {
					EI.Name = SearchMax.Name;
					EI.ErrorMsg = "Search maximum variable has not been defined.";
					throw EI;
				}
			}
		}
	//----------------------------------------------
		public static void Reset() {
			// Empties the list and resets the count. AllInputsValidated is left as it is.
			Count = 0;
			Implicits.Clear();
		}
	//---------------------------
		public static Eq_ImplicitEq Get(RunData RD) {
			foreach (Eq_ImplicitEq IE in Implicits) {
				if (IE.Name == RD.Variable) return IE;
			}
			// CantFindImplicit always throws RD, so null is never actually returned.
			CantFindImplicit(RD);
			return null;
		}
	//-------------------------------------------
		static void CantFindImplicit(RunData RD) {
			RD.Error = "Can't find this implicit equation : " + RD.Variable;
			RD.ErrorNo = "31111";
			RD.Comment = "An implicit algebraic equation has been named in an implicit math element, but the equation doesn't exist. The name may be malformed. Or the equation may actually not exist.";
			throw RD;
		}
	//-------------------------
		public static void RestartModel() {
			// Clears the running totals and the whole try stack of every equation.
			// RestartSolution, by contrast, clears only Tries and restarts the stack.
			foreach (Eq_ImplicitEq IE in Implicits) {
				IE.TotalTries = 0;
				IE.TotalHits = 0;
				IE.Stack.Reset();
			}
		}
	//-----------------------------------------------
		public void RestartSolution() {
			Tries = 0;
			Stack.Restart();
			Stack.SteadyStateCount++;
		}
	//------------------------------------	
		public void StartSolution() {
			TotalTries++;
			Tries++;
		}
	//---------------------------------
		public void HasSolution() {
			TotalHits++;
		}
	//-----------------------------------------
		public bool Converged(RunData RD) {
			// The try limit is checked before this try is recorded. DidNotConverge throws RD with
			// this equation's name.
			if (Tries >= MAXTRIES) {
				RD.Variable = Name;
				DidNotConverge(RD);
			}
			// Error is end minus start. With Val 2 and End.Val 2.5 it is 0.5, which counts as
			// converged only if ErrorLim is at least 0.5.
			Error = (End.Val - Val);
			Implicit_Try Try = new Implicit_Try();
			Try.Start = Val;
			Try.End = End.Val;
			Try.Error = Error;
			Stack.Push(Try);
			bool Converged;
			// On success only the stack's slope is updated and Val is kept. Otherwise Val becomes
			// the stack's estimate for this try count, clamped by LimitSearch.
			if (Math.Abs(Error) <= ErrorLim) {
				Converged = true;
				Stack.UpdateErrorSlope();
			} else {
				Converged = false;
				Estimator = Stack.GetEstimator(Tries);
				EstimatorLimited = LimitSearch(Estimator);
				Val = EstimatorLimited;
			}
			return Converged;
		}
	//--------------------------------
		static void DidNotConverge(RunData RD) {
			RD.Error = "Implicit equation did not converge : " + RD.Variable;
			RD.ErrorNo = "31112";
			RD.Comment = "An implicit algebraic equation has iterated a large (maybe 1000) number of times without finding a solution. It may be that the math is misstated and a solution is not possible.";
			throw RD;
		}
	//---------------------------------
		double LimitSearch(double X) {
			// A fixed Min or Max is used in place of the matching search variable, and each side
			// is clamped separately. With Min 0 and Max 10, 12 becomes 10 and -3 becomes 0.
			if (MinDefined) {
				if (X < Min) X = Min;
			} else if (SearchMinDefined) {
				if (X < SearchMin.Val) X = SearchMin.Val;
			} if (MaxDefined) {
				if (X > Max) X = Max;
			} else if (SearchMaxDefined) {
				if (X > SearchMax.Val) X = SearchMax.Val;
			}
			return X;
		}
}
//---------------------------------------------------
}
