/*
 * Wraps the caller's content in generalmessage tags, each on its own CRLF-ended line, and queues
 * it.
 */
namespace ModelSolver
{
public class IPC_Out_GeneralMessage
{
static string nl="\r\n";
public static void Make(string Content)
{
string OB="<generalmessage>"+nl;
string CB="</generalmessage>"+nl;
IPC_OutBox.AddContent(OB+Content+CB);
} // Make
} // IPC_Out_GeneralMessage
} // ModelSolver
