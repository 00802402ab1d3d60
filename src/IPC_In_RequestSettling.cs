/*
 * Reads a number from the incoming message and passes it to SettlingManager.Setup.
 */
namespace ModelSolver
{  
public class IPC_In_RequestSettling
{


public static void Open(PData PD)
{
double SettlingLimit=CTools.GetNumber(PD);
SettlingManager.Setup(SettlingLimit);
} // Open

 
}     // IPC_In_RequestSettling
 
} // ModelSolver
