/*
 * Registers parser tag sets, runs a settling pass, formats outbound IPC messages, keeps the
 * variable and integral registries with a backward Euler integrator, and runs work blocks. The
 * parser fires the C_ callouts bound in the S_ Make methods, and those callouts build Var_Base,
 * WorkBlock or work objects, or write elements into ControllerCache. At run time WorkBlock.Calc
 * hands its own RunData to each work item. Integrals are stepped through static passes over the
 * shared Ints list. RunData and PData are thrown as exceptions to carry errors and stop requests,
 * and the static Reset methods clear the registries so another model can be loaded.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace ModelSolver {



	//*********************************************************************************************************************
	//*********************************************************************************************************************
	//*********************************************************************************************************************
	//*********************************************************************************************************************
	//*********************************************************************************************************************
	//*********************************************************************************************************************

	public class Work_Base {
		/// <summary>
		/// Each work item registers itself with WorkStack as it is constructed, which is why
		/// callouts such as C_Stop.Empty call new and drop the reference.
		/// </summary>
		public Work_Base () { WorkStack.Add (this); }
		/// <summary>
		/// The base Calc does nothing; WorkBlock.Calc calls this for every item in its Works list,
		/// passing the block's own RunData.
		/// </summary>
		public virtual void Calc (RunData RD) { }
		}


	public class Work_Beep : Work_Base {
		public Work_Beep () { }
		/// <summary>
		/// Ignores RD entirely and only queues a beep message through IPC_Out_Beep.
		/// </summary>
		public override void Calc (RunData RD) { IPC_Out_Beep.Make (); }
		}
	}//namespace


namespace ModelSolver {



	public class S_Var {



		/// <summary>
		/// Registers the var grammar: any number of var elements, each needing exactly one name and
		/// allowing at most one val. The text-bearing child tags use GETTEXT so their callouts can
		/// read the element content.
		/// </summary>
		public static void Make () {
			new STag ("var",     STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (C_Var.Open));
			new STag ("name",    STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ONEONLY,   new STag.CalloutDelegate (C_Var.AddName));
			new STag ("/name",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			// val is ZEROORONE here, while def and constant register it ONEONLY, so a var may
			// legally omit its value.
			new STag ("val",     STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate (C_Var.AddVal));
			new STag ("/val",    STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			// The closing var tag has no callout, so nothing runs when a var element ends.
			new STag ("/var", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			}


		}//class
	}//namespace


namespace ModelSolver {



	public class S_Tree {

		
		
		public static void Make () {
			// tree may appear at most once, and its child tag sets are registered between the tree
			// open and close tags.
			new STag ("tree",     STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate (C_Tree.Open));
			S_Branch.Make ();
			S_Leaf.Make ();
			S_SeparatorBar.Make ();
			new STag ("/tree",   STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate (C_Tree.Close));
			}//Make


		}//class
	}//namespace


namespace ModelSolver {



	public class S_TimerVar {



		public static void Make () {
			// Same shape as var, plus an optional state child handled by C_TimerVar.AddState.
			new STag ("timervar",     STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (C_TimerVar.Open));
			new STag ("name",    STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,   new STag.CalloutDelegate (C_TimerVar.AddName));
			new STag ("/name",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			new STag ("val",     STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE, new STag.CalloutDelegate (C_TimerVar.AddVal));
			new STag ("/val",    STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			new STag ("state",   STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE, new STag.CalloutDelegate (C_TimerVar.AddState));
			new STag ("/state",  STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			new STag ("/timervar", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			}//Make


		}//class
	}//namespace


namespace ModelSolver {



	public class S_RequestVarRoster {



		public static void Make () {
			// The registered name carries the trailing slash of the self-closing form, and the
			// callout takes no child data.
			new STag ("requestvarroster/",  STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (IPC_In_RequestVarRoster.Empty));
			}


		}//class
	}//namespace


namespace ModelSolver {



	public class S_RequestImplicitData {



		public static void Make () {
			// GETTEXT is on the open tag itself, so the request is carried as the element's own
			// text rather than as child tags.
			new STag ("requestimplicitdata",     STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (IPC_In_RequestImplicitData.Open));
			new STag ("/requestimplicitdata",  STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			}


		}//class
	}//namespace


namespace ModelSolver {



	public class S_RequestControllerInfo {



		public static void Make () {
			new STag ("requestcontrollerinfo/",  STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (IPC_In_RequestControllerInfo.Empty));
			}


		}//class
	}//namespace


namespace ModelSolver {



	public class S_DisplayFirst {



		public static void Make () {
			// At most one displayfirst element is accepted, and its text goes to
			// C_DisplayFirst.AddName.
			new STag ("displayfirst",    STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate (C_DisplayFirst.AddName));
			new STag ("/displayfirst",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			}


		}//class
	}//namespace


namespace ModelSolver {



	public class S_Def {



		public static void Make () {
			// Unlike var, a def requires both name and val, and its close tag calls C_Def.Close.
			new STag ("def",     STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (C_Def.Open));
			new STag ("name",    STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ONEONLY,   new STag.CalloutDelegate (C_Def.AddName));
			new STag ("/name",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			new STag ("val",     STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ONEONLY,   new STag.CalloutDelegate (C_Def.AddVal));
			new STag ("/val",    STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			new STag ("/def", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate (C_Def.Close));
			}


		}//class
	}//namespace


namespace ModelSolver {



	public class S_Control {

		
		
		public static void Make () {
			// Any number of control elements are allowed, and the go, initial X, scramble and
			// settling tag sets are registered between its open and close tags.
			new STag ("control", STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (C_Control.Open));
			S_GoFor.Make () ;
			S_GoTo.Make () ;
			S_GoBar.Make () ;
			S_InitialX.Make () ;
			S_Scramble.Make () ;
			S_SettlingTime.Make () ;
			new STag ("/control", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate (C_Control.Close));
			}//Make


		}//class
	}//namespace


namespace ModelSolver {



	public class S_Constant {



		public static void Make () {
			// Both name and val are ONEONLY, so a constant must carry a value; its close tag has
			// no callout.
			new STag ("constant",     STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (C_Constant.Open));
			new STag ("name",    STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ONEONLY,   new STag.CalloutDelegate (C_Constant.AddName));
			new STag ("/name",   STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			new STag ("val",     STag.Types.OPENTAG,  STag.Processes.GETTEXT, STag.Permits.ONEONLY,   new STag.CalloutDelegate (C_Constant.AddVal));
			new STag ("/val",    STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,   null);
			new STag ("/constant", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			}//Make


		}//class
	}//namespace


namespace ModelSolver {



	public class SettlingManager {



		/// <summary>
		/// Set by Setup and cleared at the start of Solve, so while true a settle has been
		/// requested but not yet run.
		/// </summary>
		public static bool Solving=false;



		/// <summary>
		/// The settle span in X units, used as the step-ahead distance and also as the display and
		/// solution intervals.
		/// </summary>
		private static double StoredData;



		/// <summary>
		/// Only records the request; the settle itself happens when Solve is called later.
		/// </summary>
		public static void Setup (double ParsedData) {
			Solving=true;
			StoredData=ParsedData;
			}//Setup


		public static void Solve () {
			StatusBarManager.ShowText ("Settling ... ");
			Solving=false;
			// We can't use a go statement, because this is a special case, and "go" has to report back its successful
			// completion before it can continue. "Go" doesn't do this. A specific command in the program solving methodology
			// has to set the Done flag. "Go" doesn't do that either. So we have to just fake a "go" from here.
			// If we allow this to take place immediately after a (finite) run is complete, the
			// status will have been changed to one of the modes, Run to Completion, etc. Therefore we use a special-case
			// command to regain control after (for example) a "run to completion" briefly. 
			// First we must set up the file data the same way the "Go" statement would have.
			SolutionData SD=new SolutionData ();
			// This GoData exists only to carry the display interval into InitializeDx, in the same
			// way a go statement would.
			GoData Go=new GoData ();
			Go.DisplayInt=StoredData;
			SolutionStep.InitializeDx (SD,Go);
			// For example, with X at 10 and StoredData 5, StopAt, NextSolution and NextDisplay all
			// become 15, and both intervals become 5.
			SD.StopAt.Val=SD.X.Val + StoredData;
			SD.DisplayInterval.Val=StoredData;
			SD.SolutionInterval.Val=StoredData;
			SD.NextSolution=SD.X.Val + StoredData;
			SD.NextDisplay=SD.NextSolution;  // (probably not needed)
			SD.StopAt.Val=SD.NextSolution;
			// Then we can calc into the future until we've reached the new solution point.
			RunData RD;
			try {
				// Pages are switched off for the loop, and each exit path (success, RunData catch,
				// general catch) switches them back on.
				PageManager.TurnOff ();
				RD=new RunData ();
				SolutionTimer.Start ();
				bool Done=false;
				// Steps until X reaches NextSolution; the loop ends only when SolutionStep.Calc
				// advances X far enough or throws.
				do
					{
					SolutionStep.Calc (SD,RD);
					if (SD.X.Val >= SD.NextSolution)
						{
						Done=true;
						}
					}
				while (Done==false);
				PageManager.TurnOn ();
				// Success!
				SolutionTimer.Stop (SD);
				SettlingMetrics.Make (SD);
				// Copies the settled values into IC for every variable whose name does not start
				// with "System.", so the settled state becomes the new starting point.
				Var_Base.NewICs ();
				StatusBarManager.AddText ("Done");
				// The controller is told of success only after the metrics and the new initial
				// conditions are in place.
				IPC_Out_SettleDone.Report ();
				} // try
			catch (RunData		RD2) { // catching exceptions
				// RunData is thrown as an exception; its Stop flag separates a user stop from a
				// failure, and only a failure also sends a full run report.
				RD=RD2;
				PageManager.TurnOn ();
				if (RD.Stop) {
					StatusBarManager.AddText ("Stopped");
					IPC_Out_SettleStopped.Report ();
					}
				else {
					StatusBarManager.AddText ("Failed");
					IPC_Out_SettleFailed.Report ();
					IPC_Out_RunReport.Make (RD);
					}
				} // catch
			catch {
				// Any other error fails the settle too, so pages come back and the controller is told.
				PageManager.TurnOn ();
				// A non-RunData exception has no RunData to report, so only the status bar and the
				// failed message are sent.
				StatusBarManager.AddText ("Failed");
				IPC_Out_SettleFailed.Report ();
				}
			}//Solve


		}//class
	}//namespace


namespace ModelSolver {



	public class PanelRight : Panel {


		
		
		/// <summary>
		/// Setting Parent attaches the panel to the given form, and DockStyle.Fill makes it take
		/// the client area left over by other docked controls.
		/// </summary>
		public PanelRight (Form ParentArg) {
			Parent=ParentArg;
			Dock=DockStyle.Fill;
			} // ctor


		

		}// class
	}//namespace


namespace ModelSolver {

	
	
	
	
	//********************************************** Out ***********************************************************




	public class IPC_Out_SolutionStopped {



		/// <summary>
		/// Queues one self-closing solutionstopped element followed by CRLF.
		/// </summary>
		public static void Report () {
			string CRLF="\r\n";
			IPC_OutBox.AddContent (""
				+ "<solutionstopped/>" + CRLF
				);
			}// Report


		}//class
	}//namespace


namespace ModelSolver {



	public class IPC_Out_ParserReport {



		private static string nl="\r\n";
		private static string NA="N/A";



		/// <summary>
		/// Builds a parserreport block from the PData fields, one child element per line, and
		/// queues it as a single string.
		/// </summary>
		public static void Make (PData PD) {
			string App;
			string Activity;
			string Subject;
			string Directory;
			string Filename;
			string PosInFile;
			string Tagcount;
			string Element;
			string Stack;
			string Token;
			string Math;
			string Error;
			string ErrorNo;
			string Comment;
			string Open;
			string Close;
			Open="<application>";
			Close="</application>" + nl;
			App=Open + PD.Application + Close;
			Open="<activity>";
			Close="</activity>" + nl;
			Activity=Open + PD.Activity + Close;
			Open="<subject>";
			Close="</subject>" + nl;
			// Only Subject, DirectoryName and FileName get the N/A fallback; other string fields
			// are concatenated as they are, and in C# a null string adds nothing.
			if (PD.Subject != null) { 
				Subject=Open + PD.Subject + Close;
				}
			else {
				Subject=Open + NA + Close;
				}
			Open="<directory>";
			Close="</directory>" + nl;
			if (PD.File.DirectoryName != null) { 
				Directory=Open + PD.File.DirectoryName + Close;
				}
			else {
				Directory=Open + NA + Close;
				}
			Open="<filename>";
			Close="</filename>" + nl;
			if (PD.File.FileName != null) {
				Filename=Open + PD.File.FileName + Close;
				}
			else {
				Filename=Open + NA + Close;
				}
			Open="<posinfile>";
			Close="</posinfile>" + nl;
			PosInFile=Open + PD.PosInFile.ToString() + Close;
			Open="<tagcount>";
			Close="</tagcount>" + nl;
			Tagcount=Open + PD.FileTagCount.ToString() + Close;
			Open="<element>";
			Close="</element>" + nl;
			Element=Open + PD.Name + Close;
			// The stack and math open tags end with a newline, so their multi-line contents start
			// on a line of their own.
			Open="<stack>" + nl;
			Close="</stack>" + nl;
			Stack=Open + PD.Stack + Close;
			Open="<token>";
			Close="</token>" + nl;
			Token=Open + PD.Token + Close;
			Open="<math>" + nl;
			Close="</math>" + nl;
			Math=Open + PD.Math + Close;
			Open="<error>";
			Close="</error>" + nl;
			Error=Open + PD.Error + Close;
			Open="<errorno>";
			Close="</errorno>" + nl;
			ErrorNo=Open + PD.No.ToString() + Close;
			Open="<comment>";
			Close="</comment>" + nl;
			Comment=Open + PD.Comment + Close;
			Open="<parserreport>" + nl;
			Close="</parserreport>" + nl;
			// Elements appear in a fixed order, from application through comment, inside the
			// parserreport wrapper.
			IPC_OutBox.AddContent (
				Open
				+ App 
				+ Activity 
				+ Subject 
				+ Directory 
				+ Filename 
				+ PosInFile 
				+ Tagcount 
				+ Element 
				+ Stack 
				+ Token 
				+ Math 
				+ Error
				+ ErrorNo
				+ Comment 
				+ Close
				);
			}//Make


		}//class
	}//namespace


namespace ModelSolver {



	//********************************************** In ***********************************************************







	public class IPC_In_SetPipeInterval {



		/// <summary>
		/// Casting the parsed number to int drops any fraction, so 250.9 becomes 250 before it
		/// reaches IPC_Timer.
		/// </summary>
		public static void AddInterval (PData PD) { IPC_Timer.SetInterval ((int) CTools.GetNumber (PD)); }



		}//class
	}//namespace


namespace ModelSolver {



	public class IPC_In_RequestImplicitDataByName {



		public static void Open (PData PD) {
			// Forwards the element's raw text as the request to Implicit_Requests.RequestData.
			Implicit_Requests.RequestData (PD.Content);
			}


		}//class
	}//namespace


namespace ModelSolver {



	//************************** Variables ***********************************



	public class Var_Base {

		

		public string Name;
		/// <summary>
		/// Set from Count at construction, so it equals this variable's position in Vars until the
		/// next Reset.
		/// </summary>
		public int Index;
		public string Type;
		public double Val;
		/// <summary>
		/// Filled by AddVal; Val is left at the unknown marker until other code sets it.
		/// </summary>
		public double IC;
		public double DefaultIC;
		/// <summary>
		/// Becomes true only through AddVal; the backward Euler validation rejects an integral or
		/// an input while this is false.
		/// </summary>
		public bool IsDefined;
		public bool CanChangeValue;
		public bool IsReadOnly;
		/// <summary>
		/// The number of variables created since the last Reset, which is also the Index the next
		/// one will get.
		/// </summary>
		public static int Count=0;
		/// <summary>
		/// The shared registry of every variable, integrals included, in creation order.
		/// </summary>
		public static ArrayList Vars=new ArrayList (10000);



		// ************************************************************************************
		// ************************************************************************************
		// ************************************************************************************
		// ************************************************************************************
		// ************************************************************************************
		// ************************************************************************************



		public Var_Base () {
			// Index is read before Count is incremented, so the first variable gets 0, and the Add
			// keeps Vars positions equal to Index.
			Index=Count;
			Count++;
			Vars.Add (this);
			// Defaults:
			Name="NoName";
			// Both start at Real.UnknownVal; Eq_BackwardEuler.SaveInits tests the derivative
			// against this marker to tell a first step.
			Val=Real.UnknownVal;
			IC=Real.UnknownVal;
			IsDefined=false;
			CanChangeValue=false;
			IsReadOnly=false;
			} // ctor



		public void AddName (string NameArg) {
			Name=NameArg;
			}// AddName



		public void AddType (string TypeArg) {
			Type=TypeArg;
			}//AddType



		public void AddVal (double ValArg) {
			// Stores the value as the initial condition, not the current value, and marks the
			// variable defined.
			IC=ValArg;
			IsDefined=true;
			}// AddVal



		/// <summary>
		/// Returns the live list itself, so callers see later additions and any Reset.
		/// </summary>
		public static ArrayList GetVars () {
			return Vars;
			}//GetVars



		public static void Reset () {
			// So that models can be loaded without having to exit the app first.
			Count=0;
			Vars.Clear ();
			}//Reset


		// ===========================================================================
		public virtual string ExtraData () {
			// Variables without extra data return an empty string, which adds nothing to a report.
			return "";
			}



		// ===========================================================================
		public static Var_Base Get (string Name) {
			// A linear scan using exact, case-sensitive string comparison; the first variable with
			// that name wins.
			foreach (Var_Base V in Vars) {
				if (V.Name==Name) {
					return V;
					}//if
				}//foreach
			// A miss sends a message and returns null rather than throwing, so callers have to
			// test the result.
			NakedSearchFailed (Name);
			return null;
			}



		// ===========================================================================
		public static void SetValue (string Name, double Value) {
			Var_Base V=Get (Name);
			// Unknown names end with the message from Get and no value is written.
			if (V != null) {
				V.Val=Value;
				}//if
			}// SetValue



		//---------------------------------------------------------------------
		public static void NakedSearchFailed (string Name) {
			// The message names the variable that was not found and goes out through
			// IPC_Out_Message.
			string Msg="";
			Msg=Msg + "Model Solver is doing a naked search in Var_Base ";
			Msg=Msg + "for a variable. Can't find this variable : " + Name;
			IPC_Out_Message.Make (Msg);
			}// NakedSearchFailed



		//------------------------------------------------------------------
		public static bool IsUniqueName (string NameArg) { 
			foreach (Var_Base V in Vars) {
				// Also a linear, case-sensitive scan; a name already used by any variable,
				// integrals included, returns false.
				if (V.Name==NameArg) {return false;}
				}
			return true;
			}//IsUniqueName



		//------------------------------------------------------------------
		public static void NewICs () { 
			foreach (Var_Base V in Vars) {
				// Variables whose names start with "System." keep their old IC, so only model
				// variables take their current value as the new start.
				if (V.Name.StartsWith ("System.")==false) {
					V.IC=V.Val;
					}
				}
			} // NewICs



		}//class
	}//namespace


namespace ModelSolver {



	//------------------ Integral Base -------------------------
	public class Eq_IntBase : Var_Base {
		
		
		
		/// <summary>
		/// A separate counter that hides Var_Base.Count and counts only integrals; both are
		/// incremented when an integral is built.
		/// </summary>
		public static int Count=0;
		/// <summary>
		/// The variable holding this integral's derivative; RequestData reads its Name and Val, so
		/// it has to be set before a data request.
		/// </summary>
		public Var_Base Derv;
		/// <summary>
		/// Only AddErrorLim sets this, so integrals without an error limit are skipped by
		/// CalcErrEstimate.
		/// </summary>
		public bool CalculateError;
		public double ErrorLimit;
		public double AbsoluteError;
		public double RelativeError;
		public double LastVal;
		public double LastDerv;
		/// <summary>
		/// Counts how many error estimates named this integral as the one with the largest relative
		/// error; RestartModel zeroes it.
		/// </summary>
		public int TimesStiffest;
		/// <summary>
		/// All integrals since the last Reset, in creation order; the static passes and roster
		/// requests iterate this list.
		/// </summary>
		private static ArrayList Ints=new ArrayList (100);
		/// <summary>
		/// A latch that makes ValidateAllInputs do its work only once per model, until Reset clears
		/// it.
		/// </summary>
		private static bool AllInputsValidated=false;



		//========================================================================
		public Eq_IntBase () {
			// Var_Base's constructor runs first, so each integral is in both Vars and Ints.
			Count++;
			Ints.Add (this);
			CalculateError=false;
			}
			


		//========================================================================
		public void AddErrorLim (double ErrorLimArg) {
			// ErrorLimit later divides the absolute error in ErrorEstimate, so it sets the scale
			// for RelativeError.
			ErrorLimit=ErrorLimArg;
			CalculateError=true;
			}
		


		//=================================================================================
		public static void RestartModel () {
			// Only the stiffness counters are cleared; values and initial conditions are left as
			// they are.
			foreach (Eq_IntBase EI in Ints) {
				EI.TimesStiffest=0;
				}
			}//RestartModel



		// The following methods are overidden by the specific integral
		// classes, such as backward euler, modified euler, etc.
		//=========================================================================
		public virtual void SaveInits () { }//virtual
		public virtual void RestoreInits () {} //virtual



		//=========================================================================
		public virtual void TrialIntegral () { } //virtual



		//=========================================================================
		public virtual void ErrorEstimate () { } //virtual



		//=========================================================================
		public virtual void ValidateInputs (Eq_IntData EI) {	} // virtual



		//======================================================================
		public static void SaveInitVals () {
			// These static passes only dispatch to each integral's override, in list order; their
			// caller decides the order of save, trial, estimate and restore.
			foreach (Eq_IntBase EI in Ints) {
				EI.SaveInits ();
				}//foreach
			}//SaveInitVals



		//======================================================================
		public static void RestoreInitVals () {
			foreach (Eq_IntBase EI in Ints) {
				EI.RestoreInits ();
				}//foreach
			}//RestoreInitVals



		//======================================================================
		public static void CalcTrialInts () {
			foreach (Eq_IntBase EI in Ints) {
				EI.TrialIntegral ();
				}//foreach
			}//CalcTrialInts



		//=====================================================================================
		public static void CalcErrEstimate (SolutionData SD) {
			// MaxError starts at 0 and the test is strict, so an integral whose relative error is
			// 0 is never picked. With errors 0.2, 0.7 and 0.7, the first 0.7 wins.
			double MaxError=0.0;
			Eq_IntBase IntWithMaxError=null; 
			foreach (Eq_IntBase EI in Ints) {
				if (EI.CalculateError==true) { 
					EI.ErrorEstimate ();
					if (EI.RelativeError > MaxError) {
						MaxError=EI.RelativeError;
						IntWithMaxError=EI;
						}//if
					}//if
				}//foreach
			if (IntWithMaxError != null) {
				// Only the winning integral's counter goes up; its name and count are copied into
				// SD for display.
				IntWithMaxError.TimesStiffest=IntWithMaxError.TimesStiffest + 1;
				SD.IntegrationError.Val=MaxError; // for display
				SD.WorkingError=MaxError;
				SD.StiffestIntegral=IntWithMaxError.Name;
				SD.TimesStiffest=IntWithMaxError.TimesStiffest;
				}//if
			else {
				// With no winner (no integral with an error limit, or all errors 0), the display
				// gets UndefinedVal and the working error is set to 1.
				SD.IntegrationError.Val=Real.UndefinedVal;
				SD.WorkingError=1;
				SD.StiffestIntegral="Unknown";
				SD.TimesStiffest=0;
				}//else
			}//CalcErrEstimate



		// =========================================================================================
		// Only put validation code here as a last resort. Such as only in the go statement.
		// Recall that the Ints list that gets validated here will be empty whenever
		// the model file is first loaded. Then when a "go" statement is received, all the
		// "equation functions" get parsed and added to the Equations list. Only then
		// will there be anything to test here. This method gets called in a "go" statement,
		// which saves a bit of run time.
		public static void ValidateAllInputs () {
			if (AllInputsValidated==true) { return; }//if
			// One Eq_IntData is shared; each integral's ValidateInputs fills it and throws it, so
			// the loop stops at the first failure.
			Eq_IntData EI=new Eq_IntData ();
			try {
				foreach (Eq_IntBase EInt in Ints) {
					EInt.ValidateInputs (EI);
					}//foreach
				// Reached only when every integral passes. After a failure the latch stays false,
				// so the next call validates again.
				AllInputsValidated=true;
				}//try
			catch (Eq_IntData EI2) {
				MsgBox.Show (EI2.Name + " failed to validate.");
				}//catch
			}



		// ====================================================================================
		public static void RequestRoster () {
			// Adds one roster entry per integral, then sends them all together.
			foreach (Eq_IntBase EInt in Ints) {
				IPC_Out_IntegralRoster.Make (EInt.Name);
				}//foreach
			IPC_Out_IntegralRoster.Send ();
			}//RequestRoster



		// ===================================================================================
		public static void RequestData (int Index) {
			// Index is a position in Ints, not Var_Base.Index; an index out of range makes
			// ArrayList throw.
			Eq_IntBase EInt=(Eq_IntBase) Ints[Index];
			RequestData (EInt);
			}



		// ===================================================================================
		public static void RequestData (string Name) {
			// Only the first integral with the matching name is reported; an unknown name sends
			// nothing.
			foreach (Eq_IntBase EInt in Ints) {
				if (EInt.Name==Name) {
					RequestData (EInt);
					break;
					}//if
				}
			}



		// ===================================================================================
		public static void RequestData (Eq_IntBase Int) {
			// Local, "Flattish" structure displaying only top level data.
			string CRLF=Environment.NewLine;
			string sInt="Name : " + Int.Name + CRLF;
			string sType="Type : " + Int.Type + CRLF + CRLF;
			string sVal="Current Value : " + Real.GetImage (Int.Val) + CRLF;
			string sIC="Initial Value : " + Real.GetImage (Int.IC) + CRLF;
			string sDefIC="Default IC : " + Real.GetImage (Int.DefaultIC) + CRLF + CRLF;
			string sIsDefined="Is Defined? " + Int.IsDefined.ToString () + CRLF;
			string sCanChangVal="Can Change Value? " + Int.CanChangeValue.ToString () + CRLF;
			string sIsReadOnly="Is Read Only? " + Int.IsReadOnly.ToString () + CRLF + CRLF;
			// Reads Int.Derv.Name, so the integral needs its derivative variable set before this
			// is called.
			string sDerv="Derivative : " + Int.Derv.Name + CRLF;
			string sDervVal="Current Value : " + Real.GetImage (Int.Derv.Val) + CRLF + CRLF;
			string sTimesStiff="Times Stiffest : " + Int.TimesStiffest.ToString () + CRLF + CRLF; 
			string InfoString;
			InfoString=
				sInt
				+ sType
				+ sVal
				+ sIC
				+ sDefIC
				+ sIsDefined
				+ sCanChangVal
				+ sIsReadOnly
				+ sDerv
				+ sDervVal
				+ sTimesStiff
				+ Int.ExtraData ()
				;
			// The report ends with the integral's own ExtraData; the base version returns null,
			// which adds nothing to the string.
			IPC_Out_IntegralData.Make (InfoString);
			}//RequestData



		//virtual
		public virtual string ExtraData () {
			// Declared virtual rather than override, so it hides Var_Base.ExtraData. Calls through
			// an Eq_IntBase reference reach Eq_BackwardEuler's override, while calls through a
			// Var_Base reference get the empty-string version.
			return null;
			}// ExtraData



		// ==========================================================================================
		public static void Reset () {
			// This can happen when our surface wants to load another model without exiting and
			// restarting the app.
			Count=0;
			// Clears the integral list and the validation latch. This static method hides
			// Var_Base.Reset, so the variable registry has to be reset separately.
			Ints.Clear ();
			AllInputsValidated=false;
			Eq_IntInterval.SystemDx=null; // the last model's System.Dx
			}//Reset


		}//class




	//********************************************************************************************
	//********************************************************************************************
	//********************************************************************************************
	//********************************************************************************************
	//********************************************************************************************
	//************************************** Backward Euler **************************************
	// dY/dX = F1 - F2 * Y
	//
	// If F2 is negative, Y grows exponentially and the trial value is :
	//		Y_Trial = Y_Last + (dY/dX_Last) * DX
	//
	// Otherwise Y decays and the trial value is :
	//		Y_Trial = (Y_Last + F1_Last * DX) / (1 + F2_Last * DX)


	public class Eq_BackwardEuler : Eq_IntBase {

		

		/// <summary>
		/// The two terms of dY/dX = F1 - F2 * Y.
		/// </summary>
		private Var_Base	F1;
		private Var_Base	F2;
		/// <summary>
		/// The F1 and F2 values captured at the start of the step; TrialIntegral uses these rather
		/// than the live ones, and RestoreInits writes them back.
		/// </summary>
		private double	LastF1Val;
		private double	LastF2Val;
		private string nl="\r\n";



		//=======================================================
		public Eq_BackwardEuler () {
			Type="Backward Euler Integral";
			}



		//===========================================
		public void AddF1 (Var_Base F1Arg) {
			F1=F1Arg;
			}



		//===========================================
		public void AddF2 (Var_Base F2Arg) {
			F2=F2Arg;
			}



		//=================================================
		public void AddDerv (Var_Base DervArg) {
			Derv=DervArg;
			}



		//======================================================================
		public override void SaveInits () {
			// On a first step the derivative is still unknown, so it is computed from the
			// equation. With F1 2, F2 0.5 and Y 4, LastDerv is 2 - 0.5 * 4 = 0.
			LastVal=Val;
			if (Derv.Val==Real.UnknownVal) {
				LastDerv=F1.Val - F2.Val * Val;
				}
			else {
				LastDerv=Derv.Val;
				}
			LastF1Val=F1.Val;
			LastF2Val=F2.Val;
			}// SaveInits



		//============================================================================
		public override void RestoreInits () {
			// A rollback also writes the saved values back into F1 and F2, not just into Y and its
			// derivative.
			Val=LastVal;
			Derv.Val=LastDerv;
			F1.Val=LastF1Val;
			F2.Val=LastF2Val;
			}//RestoreInits



		//==========================================================================
		public override void TrialIntegral () {
			// The step size comes from the shared interval, so every integral in a pass uses the
			// same DX.
			double DeltaX=Eq_IntInterval.GetDx ();
			// Negative F2 takes the explicit step. For example, with Y 4, F1 2, F2 -0.5 and DX
			// 0.1, LastDerv is 4 and Y becomes 4 + 4 * 0.1 = 4.4.
			if (LastF2Val < 0) {
				// Y increases exponentionally
				Val=LastVal + (LastDerv * DeltaX);
				}
			else {
				// The implicit form. With Y 4, F1 2, F2 0.5 and DX 0.1, Y becomes (4 + 0.2) / (1 +
				// 0.05) = 4.0.
				Val=(LastVal + LastF1Val * DeltaX) / (1 + LastF2Val * DeltaX);
				}
			}//TrialIntegral



		//==================================================================
		public override void ErrorEstimate () {
			// Re-evaluates the derivative at the trial value with the current F1 and F2. The
			// absolute error is half the change in derivative times DX: for a derivative of 1.0
			// against 0.6 with DX 0.1, that is 0.02, and with ErrorLimit 0.01 the relative error
			// is 2.
			Derv.Val=F1.Val - F2.Val * Val;
			AbsoluteError=Math.Abs (Derv.Val - LastDerv) * Eq_IntInterval.GetDx () / 2;
			RelativeError=AbsoluteError / ErrorLimit;
			}// ErrorEstimate



		//============================================================================
		public override void ValidateInputs (Eq_IntData EI) {
			// Checks run in order (the integral itself, then F1, then F2), and the first undefined
			// one fills EI and throws it.
			if (IsDefined==false) {
				EI.Name=Name;
				EI.ErrorMsg="Integral has not been initialized.";
				throw EI;
				}//if
			if (F1.IsDefined==false) {
				EI.Name=F1.Name;
				EI.ErrorMsg="F1 has not been defined.";
				throw EI;
				}//if
			if (F2.IsDefined==false) {
				EI.Name=F2.Name;
				EI.ErrorMsg="F2 has not been defined.";
				throw EI;
				}//if
			}



		// ============================================================================== 
		public override string ExtraData () {
			// Appends F1 and F2, each with its current value, in the same name-then-value layout
			// used by RequestData.
			string sNewString="";
			sNewString=sNewString + "F1 : " + F1.Name + nl;
			sNewString=sNewString + "Current Value : " + Real.GetImage (F1.Val) + nl + nl;
			sNewString=sNewString + "F2 : " + F2.Name + nl;
			sNewString=sNewString + "Current Value : " + Real.GetImage (F2.Val) + nl + nl;
			return sNewString;
			}// ExtraData



		}// class
	}// namespace


namespace ModelSolver {



	public class C_WhiteNoise {



		/// <summary>
		/// The white noise variable from the most recent Open; the other callouts act on it, so
		/// they must come after Open.
		/// </summary>
		private static Var_WhiteNoise WN;



		public static void Open (PData PD) { 
			WN=new Var_WhiteNoise ();
			}//Open



		public static void AddName (PData PD) {
			// MakeVariableName fills PD.Var, and its GlobalName becomes the variable's name.
			CTools.MakeVariableName (PD);
			WN.AddName (PD.Var.GlobalName);
			}//AddName



		public static void AddLowerLim (PData PD) {
			// The limits are parsed from the element text and passed straight to the variable
			// without comparing lower and upper.
			WN.AddLowerLimit (
				CTools.GetNumber (PD)
				);
			}//AddLowerLim



		public static void AddUpperLim (PData PD) { 
			WN.AddUpperLimit (
				CTools.GetNumber (PD)
				);
			}//AddUpperLim



		}//class
	}//namespace


namespace ModelSolver {



	public class C_Symbol {



		/// <summary>
		/// Each callout writes to ControllerCache in parse order: an opening symbol element, one
		/// element per child, then the closing element.
		/// </summary>
		public static void Open (PData PD) { 
			ControllerCache.AddOpen_nl ("symbol");
			}//Open




		
		public static void AddName (PData PD) {
			ControllerCache.AddElement ("name",PD.Content);
			}//AddName




		public static void AddStyle (PData PD) {
			ControllerCache.AddElement ("style",PD.Content);
			}//AddStyle




		public static void AddColor (PData PD) {
			ControllerCache.AddElement ("color",PD.Content);
			}//AddColor




		public static void AddSize (PData PD) {
			ControllerCache.AddElement ("size",PD.Content);
			}//AddSize




		public static void AddLineWidth (PData PD) {
			ControllerCache.AddElement ("linewidth",PD.Content);
			}//AddLineWidth




		public static void Close (PData PD) {
			ControllerCache.AddClose ("symbol");
			}//Close



		}//class
	}//namespace


namespace ModelSolver {



	public class C_Stop {



		/// <summary>
		/// The new object is not kept, so whatever the Work_Stop constructor does is the whole
		/// effect of this tag.
		/// </summary>
		public static void Empty (PData PD) { 
			new Work_Stop ();
			}//Empty



		}//class
	}//namespace


namespace ModelSolver {



	public class C_Label {



		public static void Open (PData PD) { 
			// Like the symbol callouts, these copy each child's raw text into ControllerCache
			// inside a label element.
			ControllerCache.AddOpen_nl ("label");
			}



		public static void AddRow (PData PD) { 
			ControllerCache.AddElement ("row",PD.Content);
			}



		public static void AddCol (PData PD) { 
			ControllerCache.AddElement ("col",PD.Content);
			}



		public static void AddText (PData PD) { 
			ControllerCache.AddElement ("text",PD.Content);
			}



		public static void AddFieldWidth (PData PD) { 
			ControllerCache.AddElement ("fieldwidth",PD.Content);
			}



		public static void AddJustify (PData PD) { 
			ControllerCache.AddElement ("justify",PD.Content);
			}



		public static void AddColor (PData PD) { 
			ControllerCache.AddElement ("color",PD.Content);
			}



		public static void Close (PData PD) { 
			ControllerCache.AddClose ("label");
			}



		}//class
	}//namespace


namespace ModelSolver {



	public class C_InitialX {



		public static void AddInitialX (PData PD) { 
			// Copies the element text into ControllerCache unchanged, without parsing it as a
			// number.
			ControllerCache.AddElement ("initialx", PD.Content);
			}//AddInitialX



		}//class
	}//namespace


namespace ModelSolver {



	public class C_Block {
		
		
		
		/// <summary>
		/// The block being parsed; each Open replaces it, so the callouts for one block must fall
		/// between its Open and Close.
		/// </summary>
		private static WorkBlock WB;



		// These methods are C for Callout
		public static void Open (PData PD) {
			WB=new WorkBlock ();
			// The file and directory are stored in the block's RunData, which goes with every work
			// item the block runs.
			WB.RunDataBlock.FileName=PD.File.FileName;
			WB.RunDataBlock.Directory=PD.PathName;
			// The block's Works list is pushed on WorkStack, and Close pops it, so the two calls
			// have to balance.
			WorkStack.Push (PD, WB.Works);
			}// Open



		public static void AddName (PData PD) {
			CTools.MakeGlobalName (PD);
			// Uniqueness is checked before the new block has its name, so the block cannot match
			// itself; a duplicate throws PD.
			WorkBlock.UniqueName (PD);
			WB.AddName (PD.Name);
			// The name is also copied into the RunData, so run-time data carries the block's name.
			WB.RunDataBlock.Block=PD.Name; 
			}//AddName



		public static void Close (PData PD) {
			WorkStack.Pop (PD);
			}//Close


		
		}//C_Block

	


	// Blocks ==========================================================================================



	public class WorkBlock {
		
		
		
		public string Name;
		public ArrayList Works;
		public RunData RunDataBlock;
		/// <summary>
		/// The registry of every block since the last Reset, searched by the name lookups below.
		/// </summary>
		private static ArrayList Blocks=new ArrayList (1000);
		public static int Count=0;



		public WorkBlock () {
			Count++;
			Blocks.Add (this);
			Works=new ArrayList (50);
			// Each block owns one RunData, and Calc passes that same object to each of its work
			// items.
			RunDataBlock=new RunData ();
			}



		//===================================================================
		public void AddName (string NameArg) {
			Name=NameArg;
			}//AddName



		//======================================================
		public void Calc () {
			//	This is the running block now - apply the RunData to the workstream:
			try {
				// Runs the items in the order they were added; a thrown RunData stops the
				// remaining items in this block.
				foreach (Work_Base W in Works) {
					W.Calc (RunDataBlock);
					}//foreach
				}//try
			catch (RunData RD) {
				// An ExitBlock request ends only this block: the flag is cleared and the exception
				// is swallowed. Any other RunData is rethrown to the caller, such as the catch in
				// SettlingManager.Solve.
				if (RD.ExitBlock) {
					RD.ExitBlock=false;
					}
				else {
					throw RD;
					}
				}//catch
			}



		//=============================================================
		public static void UniqueName (PData PD) {
			// The scan keeps going after a match, but DuplicateName throws on the first one.
			foreach (WorkBlock W in Blocks) {
				if (W.Name==PD.Name) {
					DuplicateName (PD);
					}
				}//foreach
			}



		//==============================================================
		public static void DuplicateName (PData PD) {
			// The PData is filled with a subject, number and text, then thrown, carrying the error
			// to the parser's caller.
			PD.Subject="Block Error";
			PD.No=21300;
			PD.Error="Duplicate block name : " + PD.Name;
			PD.Comment="Block names must be unique across the entire model.";
			throw PD;
			}



		// Find by a name of a running block during a run. 
		// The RunData block may be the main or a sub block.
		//================================================
		public static WorkBlock Get (RunData RD) { 
			// A run-time lookup by RD.WorkingName; a miss throws RD with a filled-in error.
			foreach (WorkBlock W in Blocks) {
				if (W.Name==RD.WorkingName) {
					return W;
					}
				}
			CantFindBlock (RD);
			return null; // not reached: CantFindBlock throws.
			}



		//=================================================================
		private static void CantFindBlock (RunData RD) {
			RD.Error="Can't find this block : " + RD.WorkingName;
			// Here the error number is a string, while the PData variants below use an int.
			RD.ErrorNo="26110";
			RD.Comment="A block has been referenced in a call, math or action button statement, but it doesn't exist. The name may be malformed. Or the block may actually not exist.";
			throw RD; // with a misc error.
			}



		// Find by the name of a block in a call statement, math statement, or others, during the parse phase.
		//================================================
		public static WorkBlock Get (PData PD) { 
			// A parse-time lookup by the element's text; a miss throws PD.
			foreach (WorkBlock W in Blocks) {
				if (W.Name==PD.Content) {
					return W;
					}
				}
			CantFindBlock (PD);
			return null; // not reached: CantFindBlock throws.
			}



		//=================================================================
		private static void CantFindBlock (PData PD) {
			PD.Subject="Block Error";
			PD.Error="Can't find this block : " + PD.Content;
			PD.No=30001;
			PD.Comment="A block has been named in a message (probably requesting a map) but the block can't be found. The name may be malformed. Or the block may actually not exist.";
			throw PD;
			}


		// ====================================================================
		public static void Reset () {
			// So that models can be loaded without having to exit the app first.
			Blocks.Clear ();
			// Clearing the list also frees every block name for reuse by the next model.
			Count=0;
			}//Reset
		
		
		
		}//class
	}//namespace


namespace ModelSolver {



	public class Var_Base_Parsing {

		
		
		/// <summary>
		/// Unlike Var_Base.Get, which sends a message and returns null, a miss here throws PD, so a
		/// parse step stops at an unknown name.
		/// </summary>
		public static Var_Base Get (PData PD) { // in blocks belonging to a model
			ArrayList Vars  =Var_Base.GetVars  ();
			foreach (Var_Base V in Vars) {
				if (V.Name==PD.Content) {
					return V;
					}//if
				}//foreach
			CantFindVariable (PD);
			return null; // not reached: CantFindVariable throws.
			}//Get



		private static void CantFindVariable (PData PD) { // in blocks belonging to a model
			PD.Error="Can't find this variable : " + PD.Content;
			PD.No=26219;
			PD.Comment="The parser has encountered this variable name in a model or a message, but the variable doesn't exist. The name may be malformed. Or the variable may actually not exist.";
			throw PD;
			}//CantFindVariable



		/// <summary>
		/// On a miss VariableDoesntExist throws, so callers see either true or a thrown PData.
		/// </summary>
		public static bool VariableExists (PData PD) { // in blocks belonging to a model
			ArrayList Vars=Var_Base.GetVars ();
			foreach (Var_Base V in Vars) {
				if (V.Name==PD.Content) {
					return true;
					}//if
				}//foreach
			VariableDoesntExist (PD);
			return false;
			}//VariableExists



		private static void VariableDoesntExist (PData PD) { // in messages received
			// Sets the subject and error number 30001, the same number used for an unknown block
			// name in WorkBlock.
			PD.Subject="Variable Error";
			PD.Error="Can't find this variable : " + PD.Content;
			PD.No=30001;
			PD.Comment="A variable has been named in a message or something equivalent, but the variable doesn't exist. The name may be malformed. Or the variable may actually not exist.";
			throw PD;
			}//VariableDoesntExist
		}//class
	}//namespace


namespace ModelSolver {



	public class S_Visuals {



		/// <summary>
		/// Registers the tag set for each visual element type in a fixed order; each call adds its
		/// own STag entries.
		/// </summary>
		public static void Make () {
			S_ActionButton.Make ();
			S_CheckBox.Make ();
			S_CheckMark.Make ();
			S_EditBox.Make ();
			S_InfoButton.Make ();
			S_Label.Make ();
			S_Note.Make ();
			S_RadioButtons.Make ();
			S_ShowBargraph.Make ();
			S_ShowBitmap.Make ();
			S_ShowBitmapFile.Make ();
			S_ShowClock.Make ();
			S_ShowCurve.Make ();
			S_ShowFile.Make ();
			S_ShowGraph.Make ();
			S_ShowMap.Make ();
			S_ShowPanelName.Make (); 
			S_ShowTable.Make ();
			S_ShowValue.Make ();
			S_StructureName.Make ();
			S_SlideBar.Make (); 
			S_ValueBar.Make ();
			S_Shared.Make ();
			}//Make


		}//class
	}//namespace


namespace ModelSolver {



	public class S_UseValuesFrame {



		public static void Make () {
			// A self-closing tag with any number allowed; its callout receives no child data.
			new STag ("usevaluesframe/",  STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (IPC_In_UseValuesFrame.Empty));
			}


		}//class
	}//namespace


namespace ModelSolver {
	
	public class S_ShowPanelName {
		
		
	
		/// <summary>
		/// A showpanelname element takes exactly one row and one col, and its close tag calls
		/// C_ShowPanelName.Close.
		/// </summary>
		public static void Make () {
			new STag ("showpanelname",   STag.Types.OPENTAG,  STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate (C_ShowPanelName.Open));
			new STag ("row",   STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY, new STag.CalloutDelegate (C_ShowPanelName.AddRow));
			new STag ("/row",  STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag ("col",   STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY, new STag.CalloutDelegate (C_ShowPanelName.AddCol));
			new STag ("/col",  STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag ("/showpanelname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate (C_ShowPanelName.Close));
			}// Make
		
		
		
		}// class
	}//namespace
