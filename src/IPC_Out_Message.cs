/*
 * Wraps content in message tags and queues it; only the closing tag is followed by CRLF.
 */
namespace ModelSolver
{
public class IPC_Out_Message
{
static string nl="\r\n";
public static void Make(string Content)
{
string OB="<message>";
string CB="</message>"+nl;
IPC_OutBox.AddContent(OB+Content+CB);
} // Make
} // IPC_Out_Message
} // ModelSolver
