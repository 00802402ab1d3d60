using System.Text;


namespace ModelSolver
{
public class IPC_Out_ImplicitRoster
{
static string nl="\r\n";
/// <summary>
/// Names build up across calls until Send, which clears them.
/// </summary>
static StringBuilder Vars=new StringBuilder(10000);
static string OpenVar="<implicit>";
static string CloseVar="</implicit>"+nl;

/// <summary>
/// Adds one implicit name to the pending roster.
/// </summary>
public static void Make(string VarArg)
{
Vars.Append(OpenVar+VarArg+CloseVar);
}

public static void Send()
{
string OB="<implicitroster>"+nl;
string CB="</implicitroster>"+nl;
IPC_OutBox.AddContent(OB+Vars.ToString()+CB);
Vars.Length=0;
} // Send
} // IPC_Out_ImplicitRoster
} // ModelSolver
