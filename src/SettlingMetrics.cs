/*
 * Formats the solution statistics as labelled lines and hands the text to IPC_Out_SettlingMetrics.
 * Blank lines separate the groups, and Steps and Retries are indented under Tries.
 */
namespace ModelSolver
{
public class SettlingMetrics
{
static string nl="\r\n";
public static void Make(SolutionData SD)
{
string SettlingTime,Tries,Steps,Retries,ElapsedTime,DefaultDx,BiggestDx,SmallestDx;

SettlingTime="Settling Time : "+Real.GetImage(SD.SolutionInterval.Val)+nl+nl;
Tries="Tries : "+Real.GetImage(SD.Tries.Val)+nl;
Steps="    Steps : "+Real.GetImage(SD.Steps.Val)+nl;
Retries="    Retries : "+Real.GetImage(SD.Retries.Val)+nl+nl;
// Elapsed time skips Real.GetImage and is fixed to two decimals, so 3.14159 prints as 3.14 and no
// special name is substituted.
ElapsedTime="Elapsed Time : "+SD.ElapsedTime.Val.ToString("f2")+nl+nl;
DefaultDx="Default Dx : "+Real.GetImage(SD.DefaultDx.Val)+nl+nl;
BiggestDx="Biggest Dx : "+Real.GetImage(SD.BiggestDx.Val)+nl;
SmallestDx="Smallest Dx : "+Real.GetImage(SD.SmallestDx.Val)+nl;
 IPC_Out_SettlingMetrics.Make(SettlingTime+Tries+Steps+Retries+ElapsedTime+DefaultDx+BiggestDx+SmallestDx);
} // Make
} // SettlingMetrics 




} // ModelSolver
