namespace ModelSolver
{
public class SettlingMetrics
{
static string nl="\r\n";
/// <summary>
/// Builds the settling summary text, with blank lines between the groups, and sends it to the
/// display.
/// </summary>
public static void Make(SolutionData SD)
{
string A,B,C,D,E,F,G,H;

A="Settling Time : "+Real.GetImage(SD.SolutionInterval.Val)+nl+nl;
B="Tries : "+Real.GetImage(SD.Tries.Val)+nl;
C="    Steps : "+Real.GetImage(SD.Steps.Val)+nl;
D="    Retries : "+Real.GetImage(SD.Retries.Val)+nl+nl;
E="Elapsed Time : "+SD.ElapsedTime.Val.ToString("f2")+nl+nl;
F="Default Dx : "+Real.GetImage(SD.DefaultDx.Val)+nl+nl;
G="Biggest Dx : "+Real.GetImage(SD.BiggestDx.Val)+nl;
H="Smallest Dx : "+Real.GetImage(SD.SmallestDx.Val)+nl;
 IPC_Out_SettlingMetrics.Make(A+B+C+D+E+F+G+H);
} // Make
} // SettlingMetrics 




} // ModelSolver
