namespace ModelSolver
{
public class IPC_Out_Page
{
static string nl="\r\n";
/// <summary>
/// Wraps a page name in a page element and queues it.
/// </summary>
public static void Make(string Page)
{
IPC_OutBox.AddContent("<page>"+Page+"</page>"+nl);
} // Make
} // IPC_Out_Page
} // ModelSolver
