using System.Windows.Forms;


namespace ModelSolver
{
public class C_ShowBitmap
{
/// <summary>
/// Opens a showbitmap element in the cache. The child elements that follow are written inside it.
/// </summary>
public static void Open(PData PD)
{
 ControllerCache.AddOpen_nl("showbitmap"); // local function for this element only
} // Open

public static void AddRow(PData PD)
{

 ControllerCache.AddElement("row",PD.Content);

} // AddRow

public static void AddCol(PData PD)
{
 ControllerCache.AddElement("col",PD.Content);
} // AddCol


public static void AddName(PData PD)
{
 ControllerCache.AddElement("name",PD.Content);
} // AddName


public static void Close(PData PD)
{ // here we end the element

 ControllerCache.AddClose("showbitmap"); // local function

} // Close

} // C_ShowBitmap
} // ModelSolver
