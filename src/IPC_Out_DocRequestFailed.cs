/*
 * Queues one self-closing docrequestfailed tag in the outbox, with no trailing newline.
 */
using System;


namespace ModelSolver
{
public class IPC_Out_DocRequestFailed
{
static string nl=Environment.NewLine;
public static void Make()
{
IPC_OutBox.AddContent("<docrequestfailed/>");
} 
} // IPC_Out_DocRequestFailed
} // ModelSolver
