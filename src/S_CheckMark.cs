// If Element names are type TAG, the correponding callout in the Controller can be replaced.
// Note that in this case, no callout can be made to a callout.
namespace ModelSolver
{
	/// <summary>
	/// Summary description for S_CheckMark.
	/// </summary>
	public class S_CheckMark
	{
		/// <summary>
		/// Registers the checkmark grammar. Row, col and name are required; label and layout are
		/// optional.
		/// </summary>
		public static void Make()
		{
			new STag("checkmark",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (C_CheckMark.Open));
			new STag("row",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_CheckMark.AddRow));
			new STag("/row",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("col",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_CheckMark.AddCol));
			new STag("/col",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("name",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_CheckMark.AddName));
			new STag("/name",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("label",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_CheckMark.AddLabel));
			new STag("/label",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("layout",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_CheckMark.AddLayout));
			new STag("/layout",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("/checkmark",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_CheckMark.Close));
		}
	}
}
