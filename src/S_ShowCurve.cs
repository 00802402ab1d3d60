/*
 * Registers the tags of a showcurve element, each routed to a C_ShowCurve callout; the close tags
 * of single values pass null. The element holds a position (row, col, optional high, wide and
 * leftmargin), an x axis, a y axis, a required curve name and optional ghost settings. Label,
 * nolabel/, linetype, linecolor and symbolname are registered more than once, each time with the
 * callout that belongs to the enclosing axis or ghost. The x axis, y axis and ghost each open and
 * close through their own callouts.
 */
namespace ModelSolver
{
	public class S_ShowCurve
	{
	public static void Make()
	{
		// The layout of the C_ShowCurve header: the x axis names a variable, the y axis only styles the curve named after it.
		new STag("showcurve", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_ShowCurve.Open));
		// Row and col are required once; the high, wide and leftmargin tags below may be left out.
		new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.AddRow));
			new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.AddCol));
			new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("high", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddHigh));
			new STag("/high", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("wide", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddWide));
			new STag("/wide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("leftmargin", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddLeftMargin));
			new STag("/leftmargin", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// The x axis takes exactly one name, the variable it shows, plus an optional label or
		// nolabel/, as in <xaxis><name>Disp.v</name></xaxis>.
		new STag("xaxis", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.OpenXAxis));
			new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.AddXName));
				new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddXLabel));
				new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// nolabel/ is an empty tag, so it has no text to read and no close tag of its own.
			new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddXNoLabel));
		new STag("/xaxis", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.CloseXAxis));
		// The y axis registers no name tag, only an optional label, nolabel/, linetype, linecolor
		// and symbolname, as in the test's <yaxis><linetype>dot</linetype></yaxis>.
		new STag("yaxis", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.OpenYAxis));
			new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddYLabel));
				new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddYNoLabel));
			new STag("linetype", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddLineType));
				new STag("/linetype", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("linecolor", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddLineColor));
				new STag("/linecolor", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("symbolname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddSymbolName));
				new STag("/symbolname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("/yaxis", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.CloseYAxis));
		// curvename is required once and is registered after both axes.
		new STag("curvename", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.AddCurveName));
			new STag("/curvename", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// noghost/ and ghost are each optional.
		new STag("noghost/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddNoGhost));
		new STag("ghost", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.OpenGhost));
			// Inside a ghost, linetype, linecolor and symbolname go to the AddGhost callouts
			// rather than to the y-axis ones, so the ghost is styled on its own.
			new STag("linetype", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddGhostLineType));
				new STag("/linetype", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("linecolor", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddGhostLineColor));
				new STag("/linecolor", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("symbolname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowCurve.AddGhostSymbolName));
				new STag("/symbolname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("/ghost", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.CloseGhost));
		new STag("/showcurve", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowCurve.Close));
	}
	}
}
