/*
 * Recalculates the model for three kinds of request: a full restart, a parameter change and an
 * action button. Each run clears the page, creates a RunData and runs the WorkEntryPoint stages.
 * It then sends the values and flushes the page. A thrown RunData ends the run, which is then
 * reported as stopped or failed. NewICs asks for new initial conditions and then restarts.
 */
using System;




namespace ModelSolver
{
public class SolutionManager
{
public static void Restart()
{
 StatusBarManager.ShowText("Restarting ... ");

 // These resets run before the try, so an exception thrown by any of them is not caught by the
 // RunData handler below.
 Var_Base_Messages.RestartModel(); // message restarts not attached to vars
 Eq_IntBase.RestartModel(); // clear integrals 

 Eq_ImplicitEq.RestartModel(); // clear implicits
 Var_RandomBase.RestartModel();
 Var_RandomBase.MakeCurrent();
 
RunData RD;
try
 {
 PageManager.Clear();
 RD=new RunData();

 // Only a restart runs CalcContext; parameter changes and action buttons begin at CalcParms.
 WorkEntryPoint.CalcContext(RD);
 WorkEntryPoint.CalcParms(RD); //  tagged parms 
 WorkEntryPoint.CalcDervs(RD); // tagged diffeqs

 WorkEntryPoint.CalcWrapup(RD);

 ValuesManager.SendValues();
 PageManager.Flush();
 StatusBarManager.AddText("Done");
 IPC_Out_RestartDone.Report();
 }  // try
catch(RunData XRD)
 {
 RD = XRD;
 // A stopped run reports only the failure; any other error also sends the RunData details as a run
 // report.
 if(RD.Stop)
    {	  
    StatusBarManager.AddText("Stopped");
    IPC_Out_RestartFailed.Report();
    }
 else
    {	  
    StatusBarManager.AddText("Failed");
    IPC_Out_RestartFailed.Report(); 
    IPC_Out_RunReport.Make(RD);  
    }
 }  // catch
 


} // Restart


public static void NewICs() // user requested new random ICs
{
Var_Base.NewICs();
Restart();
} // NewICs


/// <summary>
/// ParmChanged sets this to the changed variable's name for the duration of the calculation and
/// clears it after the try and catch.
/// </summary>
public static string JustChangedName=""; // used by parser to detect justchanged
public static void ParmChanged(string VarName)
{
 StatusBarManager.ShowText("Changing Parameter ... ");

JustChangedName=VarName;
 RunData RD;
try
 {
 PageManager.Clear();
 RD=new RunData();
 WorkEntryPoint.CalcParms(RD); //  tagged parms 
 WorkEntryPoint.CalcDervs(RD); // tagged diffeqs
 WorkEntryPoint.CalcWrapup(RD);

 ValuesManager.SendValues();
 PageManager.Flush();
 StatusBarManager.AddText("Done");
 IPC_Out_ParameterChangeDone.Report();
 }  // try
catch(RunData XRD)
 {
 RD = XRD;
 if(RD.Stop)
    {	  
    StatusBarManager.AddText("Stopped");
    IPC_Out_ParameterChangeFailed.Report();
    }
 else
    {	  
    StatusBarManager.AddText("Failed");
    IPC_Out_ParameterChangeFailed.Report(); 
    IPC_Out_RunReport.Make(RD);  
    }
 }  // catch
JustChangedName="";  
} // ParmChanged


public static void ActionButton(string Block)
{
 StatusBarManager.ShowText("Action Button ... ");

 RunData RD;
try
 {
 PageManager.Clear();
 RD=new RunData();
 // The block name reaches CalcActionButton through RD.WorkingName.
 RD.WorkingName=Block;

 WorkEntryPoint.CalcActionButton(RD);
 WorkEntryPoint.CalcParms(RD); //  tagged parms 
 WorkEntryPoint.CalcDervs(RD); // tagged diffeqs
 WorkEntryPoint.CalcWrapup(RD);

 ValuesManager.SendValues();
 PageManager.Flush();
 StatusBarManager.AddText("Done");
 IPC_Out_ActionButtonDone.Make();
 }  // try
catch(RunData XRD)
 {
 // Action buttons have no stop branch, so every caught RunData is reported as failed and sent with
 // a run report.
 RD = XRD;
 StatusBarManager.AddText("Failed");
 IPC_Out_ActionButtonFailed.Make(); 
 IPC_Out_RunReport.Make(RD);  
 }  // catch
} // ActionButton



} // SolutionManager
} // ModelSolver
