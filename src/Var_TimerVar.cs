using System;
using System.Collections;

namespace ModelSolver
{	
	/// <summary>
	/// A timer is a special type of variable.
	/// </summary>
	public class Var_TimerVar : Var_Base
	{
		// Normally, we don't allow "late" creation of variables. 
		// In other words, once the whole model structure is parsed, we 
		// don't allow new variables to come into existence. Timer variables
		// are exceptions to this rule. 
		//
		// This is because timer state is highly flexible. You change it 
		// whenever you wish. If we didn't allow "late" creation of
		// timers, it would be very awkward to have timers based on ordinary
		// model variables. (In cases where variable is changing its state,
		// and we want to customize a timer based on that state at run-time.)
		// We just couldn't create those "based" timers in the model at
		// parse time -- because they didn't exit yet.

		private double LastVal;
		private double LastState;

		private Var_Var StateHolder;	// contains state variable
		private string Ext = "_State";	// extension for state variable		

		public Var_TimerVar()
		{
			// Every timer registers itself in the shared list, so Save, Restore, Advance and
			// GetMaxDx all reach it without further setup.
			Vars.Add(this);
			AddType("Timer Variable");
			AddVal(0);	// Initializes state to "off".
		}

		/// <summary>
		/// Must run before SetState, GetState, ExtraData or any static pass over the list, since
		/// those read StateHolder and it starts out null.
		/// </summary>
		public void CreateState()
		{
			StateHolder = new Var_Var();				
			// The holder's name is the timer name plus "_State", so a timer named T gets a holder
			// named T_State.
			StateHolder.AddName(Name + Ext);
			StateHolder.AddType("State Holder");
			StateHolder.AddVal((double) TimerVarTools.States.OFF);	// Initializes state to "off" in case
									// we're calling from inside a tsgroup.
		}

		public void SetState(double State)
		{
			StateHolder.Val = State;
		}

		private double GetState()
		{
			return StateHolder.Val;
		}

		//==============================================
		// Does not check for has this name, is correct type.
		// These sorts of potential errors have been checked elsewhere.
		//
		static public Var_TimerVar Get(RunData RD)
		{
			foreach (Var_TimerVar VarTemp in Vars)
			{
				if (VarTemp.Name == RD.Variable)
				{
					return VarTemp;
				}
			}

			CantFindTimerVar(RD);
			return null;		// Keeps compiler happy.
		}

		private static void CantFindTimerVar(RunData RD)
		{
			RD.Error = "Can't find this timer variable : " + RD.Variable;
			RD.ErrorNo = "26310";
			RD.Comment = "A timer variable has been referenced in a timer statement, "
				+ "but the variable doesn't exist. The name may be malformed. "
				+ "Or the variable may actually not exist.";
			throw RD;			
		}

		//==============================================
		// Save State Processes
		//
		public static void Save()
		{
			foreach(Var_TimerVar VarTemp in Vars)
			{
				VarTemp.LastVal = VarTemp.Val;
				VarTemp.LastState = VarTemp.GetState();
			}			
		}

		public static void Restore()
		{
			foreach(Var_TimerVar VarTemp in Vars)
			{
				VarTemp.Val = VarTemp.LastVal;
				VarTemp.SetState(VarTemp.LastState);
			}			
		}		

		//==============================================
		public static double GetMaxDx()
		{
			double MaxDx = Real.UndefinedVal;
			
			double Up = (double) TimerVarTools.States.UP;
			double Down = (double) TimerVarTools.States.DOWN;

			foreach(Var_TimerVar VarTemp in Vars)
			{
				// A timer counting down that is already at or below zero is skipped, so it cannot
				// force a zero or negative step.
				if(VarTemp.GetState() == Down	// Timing down and above zero.
					&& VarTemp.Val   > 0)
				{
					MaxDx = VarTemp.AdjustDx(MaxDx, VarTemp.Val);						
				}
				else if(VarTemp.GetState() == Up	// Timing up and below zero.
					&& VarTemp.Val   < 0)		
				{
					MaxDx = VarTemp.AdjustDx(MaxDx, -VarTemp.Val);						
				}							
			}
			return MaxDx;
			//
			// Note : UNDEFINED is returned if none of the timers are
			//appropriately rolling yet.
		}

		/// <summary>
		/// The undefined marker means nothing has been seen yet, so the first gap is taken as it
		/// is.
		/// </summary>
		private double AdjustDx(double MaxDx, double Gap)
		{
			if(MaxDx == Real.UndefinedVal)
			{
				return Gap;
			}
			else if(Gap < MaxDx)
			{
				return Gap;
			}
			else
			{
				return MaxDx;
			}
		}

		/////////////////////////////////////////////////////////
		public static void Advance(double Dx)
		{
			double Up = (double) TimerVarTools.States.UP;
			double Down = (double) TimerVarTools.States.DOWN;			

			foreach(Var_TimerVar VarTemp in Vars)
			{
				if(VarTemp.GetState() == Up)
				{
					VarTemp.Val = VarTemp.Val + Dx;					
				}
				else if(VarTemp.GetState() == Down)
				{
					VarTemp.Val = VarTemp.Val - Dx;					
				}							
			}
		}

		/////////////////////////////////////////////////////////
		public static void Wrapup()
		{
		}		

		///////////////////////////////////////
		public bool TimedOut()
		{
			double Up = (double) TimerVarTools.States.UP;
			double Down = (double) TimerVarTools.States.DOWN;

			// Exact equality with zero holds only when the step was cut to land on zero, as
			// GetMaxDx arranges.
			if(GetState() == Up && Val == 0)
			{
				return true;
			}
			else if(GetState() == Down && Val == 0)
			{
				return true;
			}

			return false;
		}		

		/////////////////////////////////////////////////////////
		public override string ExtraData()
		{
			string Content = "";

			string NL = Environment.NewLine;

			Content = Content + "State Holder : " + Name + Ext + NL;
			Content = Content + "State : " + TimerVarTools.GetImage(StateHolder.Val)  + NL;

			return Content;
		}	

		public static ArrayList Vars = new ArrayList();
	}

	public class TimerVarTools
	{
		/// <summary>
		/// The states are stored as doubles in the holder variable: OFF is 0, UP is 1 and DOWN is
		/// 2.
		/// </summary>
		public enum States 
		{OFF, UP, DOWN};

		//////////////////////////////////////////
		public static string GetImage(double StateArg)
		{
			if(StateArg == (double) States.OFF)
			{
				return "Off";
			}
			else if(StateArg == (double) States.UP)
			{
				return "Up";
			}
			else if(StateArg == (double) States.DOWN)
			{
				return "Down";
			}
			else
			{
				string Msg = "";
				Msg = Msg + "TimerVarTools has been given an ";
				Msg = Msg + "invalid state : " + StateArg.ToString();
				MsgBox.Show(Msg);
				return "Undefined";
			}			
		}

		/// <summary>
		/// Unknown text shows a message box and returns -1, which is not a valid state.
		/// </summary>
		public static double GetValue(string StateArg)
		{	
			switch(StateArg)
			{
				case "OFF":
					return (double) States.OFF;
					
				case "UP":
					return (double) States.UP;

				case "DOWN":
					return (double) States.DOWN;
				
				default:
				
					string Msg = "";
					Msg = "TimerVarTools has been given an ";
					Msg = Msg + "invalid state image : " + StateArg;
					MsgBox.Show(Msg);
					return -1;
			}	
		}
		
		/// <summary>
		/// Unlike the string overload, an unknown state here is thrown as a parse error.
		/// </summary>
		public static double GetValue(PData PD)
		{
			switch(PD.Content)
			{
				case "OFF":
					return (double) States.OFF;

				case "UP":
					return (double) States.UP;

				case "DOWN":
					return (double) States.DOWN;

				default :

					PD.Subject = "Timer Error";
					PD.No = 13120;
					PD.Error = "Not a valid timer state : "
						+ PD.Content;
					PD.Comment = "The valid timer states are : OFF, UP, and DOWN. ";
					throw PD;
			}
		}
	}
}
