/*
 * Wraps preformatted integral data in integraldata tags, each followed by CRLF, and queues it in
 * the outbox.
 */
namespace ModelSolver
{
public class IPC_Out_IntegralData
{
static string nl="\r\n";
public static void Make(string VarData)
{
string OB="<integraldata>"+nl;
string CB="</integraldata>"+nl;
IPC_OutBox.AddContent(OB+VarData+CB);
} // Make
} // IPC_Out_IntegralData
} // ModelSolver
