/*
 * Registers the whitenoise element grammar: any number of elements, each with one name and an
 * optional lowerlim and upperlim, whose text goes to the C_WhiteNoise callouts.
 */
namespace ModelSolver
{
	/// <summary>
	/// Summary description for S_WhiteNoise.
	/// </summary>
	public class S_WhiteNoise
	{
		public static void Make()
		{
			new STag("whitenoise",STag.Types.OPENTAG,STag.Processes.SKIPTEXT,STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate (C_WhiteNoise.Open));
			new STag("name",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ONEONLY,
				new STag.CalloutDelegate (C_WhiteNoise.AddName));
			new STag("/name",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("lowerlim",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_WhiteNoise.AddLowerLim));
			new STag("/lowerlim",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			new STag("upperlim",STag.Types.OPENTAG,STag.Processes.GETTEXT,STag.Permits.ZEROORONE,
				new STag.CalloutDelegate (C_WhiteNoise.AddUpperLim));
			new STag("/upperlim",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
			// Unlike the opening tag, /whitenoise registers no callout.
			new STag("/whitenoise",STag.Types.CLOSETAG,STag.Processes.SKIPTEXT,STag.Permits.ONEONLY,null);
		}
	}
}
