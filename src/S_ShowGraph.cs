/*
 * Registers the showgraph tags in the order position, x axis, y axis. Name, label and nolabel/
 * appear under both axes and are registered once per axis, each time with that axis's callout.
 * Unlike showcurve, both axes here take a required name.
 */
namespace ModelSolver
{
	public class S_ShowGraph
	{
	public static void Make()
	{
		// The layout of showmap without its block and ghost: one x axis and one y axis variable, each with a scale.
		// Its content is cached by the showmap callouts; only the enclosing element is its own.
		new STag("showgraph", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER, new STag.CalloutDelegate(C_ShowGraph.Open));
		// Row and col are required once; high, wide and leftmargin are optional.
		new STag("row", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.AddRow));
			new STag("/row", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("col", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.AddCol));
			new STag("/col", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("high", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddHigh));
			new STag("/high", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("wide", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddWide));
			new STag("/wide", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		new STag("leftmargin", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddLeftMargin));
			new STag("/leftmargin", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
		// OpenXAxis and CloseXAxis are registered around the x-axis children, so AddXName,
		// AddXLabel and the scale tags fall between them.
		new STag("xaxis", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.OpenXAxis));
			new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.AddXName));
				new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddXLabel));
				new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddXNoLabel));
			// S_Scale.Make runs inline here, so its tags are registered inside the x axis. It runs
			// again inside the y axis below.
			S_Scale.Make();
		new STag("/xaxis", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.CloseXAxis));
		new STag("yaxis", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.OpenYAxis));
			// The y axis needs its own name, for example Disp.v in the test, against System.X on
			// the x axis.
			new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.AddYName));
				new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("label", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddYLabel));
				new STag("/label", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("nolabel/", STag.Types.EMPTYTAG, STag.Processes.SKIPTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddYNoLabel));
			// linetype, linecolor and symbolname are registered only under the y axis, each
			// optional.
			new STag("linetype", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddLineType));
				new STag("/linetype", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("linecolor", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddLineColor));
				new STag("/linecolor", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			new STag("symbolname", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ZEROORONE, new STag.CalloutDelegate(C_ShowMap.AddSymbolName));
				new STag("/symbolname", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, null);
			// The second S_Scale.Make places the scale tags inside the y axis as well.
			S_Scale.Make();
		new STag("/yaxis", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowMap.CloseYAxis));
		new STag("/showgraph", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY, new STag.CalloutDelegate(C_ShowGraph.Close));
	}
	}
}
