// If Element names are type TAG, the correponding callout in the Controller can be replaced.
// Note that in this case, no callout can be made to a callout.
namespace ModelSolver
{
	/// <summary>
	/// Summary description for S_ShowMap.
	/// </summary>
	public class S_ShowMap
	{
		/// <summary>
		/// Several child names, such as name, label, linetype and symbolname, are registered more
		/// than once here. Each registration sits inside the xaxis, yaxis or ghost block of this
		/// sequence and calls the callout for that block.
		/// </summary>
		public static void Make()
		{
			// ANYNUMBER allows several maps; the showmap tag carries no text of its own, only
			// children.
			new STag("showmap",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (C_ShowMap.Open));
			// row and col are ONEONLY; their text is passed to AddRow and AddCol.
			new STag("row",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.AddRow));
			new STag("/row",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("col",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.AddCol));
			new STag("/col",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// high, wide and leftmargin are ZEROORONE, so each size setting may be omitted.
			new STag("high",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddHigh));
			new STag("/high",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("wide",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddWide));
			new STag("/wide",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("leftmargin",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddLeftMargin));
			new STag("/leftmargin",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// xaxis opens a block whose name, label and nolabel tags call the X callouts; its
			// closing tag calls CloseXAxis.
			new STag("xaxis",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.OpenXAxis));
			new STag("name",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.AddXName));
			new STag("/name",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("label",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddXLabel));
			new STag("/label",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// For EMPTYTAG entries the trailing slash is part of the registered name, so nolabel/
			// matches a self-closing tag with no text.
			new STag("nolabel/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddXNoLabel));
			// S_Scale.Make adds the scale tags inside the x axis block; it is called again for the
			// y axis, so both axes share one scale grammar.
			S_Scale.Make();
			new STag("/xaxis",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.CloseXAxis));
			// yaxis repeats the axis tags with Y callouts and adds linetype, linecolor and
			// symbolname, which the x axis block does not register.
			new STag("yaxis",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.OpenYAxis));
			new STag("name",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.AddYName));
			new STag("/name",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("label",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddYLabel));
			new STag("/label",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("nolabel/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddYNoLabel));
			new STag("linetype",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddLineType));
			new STag("/linetype",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("linecolor",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddLineColor));
			new STag("/linecolor",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("symbolname",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddSymbolName));
			new STag("/symbolname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			S_Scale.Make();
			new STag("/yaxis",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.CloseYAxis));
			// blockname is ONEONLY and follows both axis blocks in this sequence.
			new STag("blockname",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.AddBlockName));
			new STag("/blockname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// noghost/ and ghost are both ZEROORONE, and ghost, like the axis tags, takes no text
			// itself.
			new STag("noghost/",STag.Types.EMPTYTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddNoGhost));
			new STag("ghost",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.OpenGhost));
			// These ghost entries reuse the names linetype, linecolor and symbolname from the y
			// axis block but call AddGhostLineType, AddGhostLineColor and AddGhostSymbolName.
			new STag("linetype",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddGhostLineType));
			new STag("/linetype",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("linecolor",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddGhostLineColor));
			new STag("/linecolor",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("symbolname",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_ShowMap.AddGhostSymbolName));
			new STag("/symbolname",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/ghost",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.CloseGhost));
			// Among the closing tags, only /xaxis, /yaxis, /ghost and /showmap carry callouts; the
			// rest just skip their text.
			new STag("/showmap",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_ShowMap.Close));
		}
	}
}
