/*
 * Copies a showcurve element into the controller cache piece by piece, so the controller receives
 * the layout settings, axes, curve name and ghost styling that were parsed; no plotting happens in
 * this class. Each parser callback writes one of four things: an opening tag, an element with
 * PD.Content as its text, an empty tag, or a closing tag. Output follows the order of the
 * callbacks. The Open and Close methods for showcurve, xaxis, yaxis and ghost must therefore be
 * paired to produce well nested markup.
 */
namespace ModelSolver
{
//===========================================================================================
//  showcurve
//       showcurve is a control, nothing is done here
//       controller uses it.
//
// <showcurve>
//   <row>1</row>
//   <col>1</col>
//   <high>1</high>
//   <wide>1</wide>
//   <leftmargin>10</leftmargin>
//   <xaxis>   
//     <name>Time</name> <!-- required -->
//     <label value="Time" origin="50" range="105"/> <!-- optional -->
//      <!-- <nolabel/> --> <!-- optional -->
//   </xaxis>
//   <yaxis>
//     <label value="Frog" transform="linear" origin="5" range="20"/> <!-- optional -->
//  <!-- <nolabel/> --> <!-- optional -->
//     <linetype>continuous</linetype><!-- continuous, dot, dash, dash_dot-->
//     <linecolor>navy blue</linecolor>
//     <symbolname>downtriangle</symbolname>
//   </yaxis>
//   <curvename>Toad</curvename>
// <!-- <noghost/> --> <!-- optional -->
//     <ghost>
//     <linetype>continuous</linetype><!-- continuous, dot, dash, dash_dot-->
//     <linecolor>black</linecolor>
//     <symbolname>downtriangle</symbolname>
//   </ghost>
// </showcurve>
//===========================================================================================

public class C_ShowCurve
{

//..................................................................................
public static void Open (PData PD) 
	{
	// Opens the outer tag that all later calls until Close write into. The _nl variant is used for
	// container tags here and in OpenXAxis, OpenYAxis and OpenGhost.
	ControllerCache.AddOpen_nl("showcurve");
	}//EndOpen
	
//..................................................................................
public static void AddRow(PData PD) 
	{
	// Layout values such as row, col, high, wide and leftmargin pass through as text; no number
	// check happens here.
	ControllerCache.AddElement("row", PD.Content);
	}//EndAddRow
//..................................................................................
public static void AddCol(PData PD) 
	{
	ControllerCache.AddElement("col", PD.Content);
	}//EndAddCol
//..................................................................................
public static void AddHigh(PData PD) 
	{
	ControllerCache.AddElement("high", PD.Content);
	}//EndAddHigh
//..................................................................................
public static void AddWide(PData PD) 
	{
	ControllerCache.AddElement("wide", PD.Content);
	}//EndAddWide
//..................................................................................
public static void AddLeftMargin(PData PD) 
	{
	ControllerCache.AddElement("leftmargin", PD.Content);
	}//EndAddLeftMargin
//..................................................................................
public static void OpenXAxis(PData PD) 
	{
	ControllerCache.AddOpen_nl("xaxis");
	}//EndOpenXAxis
//..................................................................................
public static void AddXName (PData PD) 
	{
	ControllerCache.AddElement("name", PD.Content);
	}//EndAddXName
//..................................................................................
public static void AddXLabel(PData PD) 
	{
	// Written as a plain label element with PD.Content as its text. AddYLabel uses the same tag
	// name, and only the enclosing xaxis or yaxis opened earlier tells them apart.
	ControllerCache.AddElement("label", PD.Content);
	}//EndAddXLabel
//..................................................................................
public static void AddXNoLabel (PData PD) 
	{
	// Writes a self-contained nolabel tag with no content; PD is not read.
	ControllerCache.AddEmpty("nolabel");
	}//EndAddXNoLabel
	
//..................................................................................
public static void CloseXAxis(PData PD) 
	{
	// Closes xaxis, so name, label and nolabel written since OpenXAxis end up inside it.
	ControllerCache.AddClose("xaxis");
	}//EndCloseXAxis


//..................................................................................
public static void OpenYAxis(PData PD) 
	{
	// Opens yaxis; unlike the x-axis, the y-axis has no name element.
	ControllerCache.AddOpen_nl("yaxis");
	}//EndOpenYAxis
//..................................................................................
public static void AddYLabel(PData PD) 
	{
	ControllerCache.AddElement("label", PD.Content);
	}//EndAddLabel
//..................................................................................
public static void AddYNoLabel (PData PD) 
	{
	ControllerCache.AddEmpty("nolabel");
	}//EndAddYNoLabel

//..................................................................................
public static void AddLineType(PData PD) 
	{
	// linetype, linecolor and symbolname use the same tag names as the ghost methods. They belong
	// to the yaxis only when written between OpenYAxis and CloseYAxis.
	ControllerCache.AddElement("linetype", PD.Content);
	}//EndAddLineType
//..................................................................................
public static void AddLineColor(PData PD) 
	{
	ControllerCache.AddElement("linecolor", PD.Content);
	}//EndAddLineColor
//..................................................................................
public static void AddSymbolName(PData PD) 
	{
	ControllerCache.AddElement("symbolname", PD.Content);
	}//EndAddSymbolName
//..................................................................................
public static void CloseYAxis(PData PD) 
	{
	ControllerCache.AddClose("yaxis");
	}//EndCloseYAxis
//..................................................................................
public static void AddCurveName(PData PD) 
	{
	ControllerCache.AddElement("curvename", PD.Content);
	}//EndAddCurveName
//..................................................................................
public static void AddNoGhost(PData PD) 
	{
	// Empty noghost tag, written at whatever level is open rather than inside a ghost block.
	ControllerCache.AddEmpty("noghost");
	}//EndAddNoGhost

//..................................................................................
public static void OpenGhost(PData PD) 
	{
	// Opens the ghost block, which AddGhostLineType, AddGhostLineColor and AddGhostSymbolName
	// write into until CloseGhost.
	ControllerCache.AddOpen_nl("ghost");
	}//EndOpenGhost
//..................................................................................
public static void AddGhostLineType(PData PD) 
	{
	ControllerCache.AddElement("linetype", PD.Content);
	}//EndAddGhostLineType
//..................................................................................
public static void AddGhostLineColor(PData PD) 
	{
	ControllerCache.AddElement("linecolor", PD.Content);
	}//EndAddGhostLineColor
//..................................................................................
public static void AddGhostSymbolName(PData PD) 
	{
	ControllerCache.AddElement("symbolname", PD.Content);
	}//EndAddGhostSymbolName
//..................................................................................
public static void CloseGhost(PData PD) 
	{
	ControllerCache.AddClose("ghost");
	}//EndCloseGhost




//..................................................................................	
public static void Close (PData PD) 
	{
	// Closes the outer showcurve tag written by Open, so it must be the last call for the element.
	ControllerCache.AddClose("showcurve");
	}//EndClose



}//End Class



}//end namespace
