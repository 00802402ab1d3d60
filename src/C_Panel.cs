using System.Windows.Forms;


namespace ModelSolver
{
public class C_Panel
{
/// <summary>
/// Counts the panels opened since start, and it is never reset here.
/// </summary>
public static int Count=0;

/// <summary>
/// Opens a panel element in the cache and counts it.
/// </summary>
public static void Open(PData PD)
{
 ControllerCache.AddOpen_nl("panel"); // local function for this element only
 Count++;

} // Open


public static void AddName(PData PD)
{
 ControllerCache.AddElement("name",PD.Content);
} // AddName

public static void AddTabLabel(PData PD)
{
 ControllerCache.AddElement("tablabel",PD.Content);
} // AddTabLabel


public static void Close(PData PD)
{ // here we end the element

 ControllerCache.AddClose("panel"); // local function

} // Close

} // C_Panel 
} // ModelSolver
