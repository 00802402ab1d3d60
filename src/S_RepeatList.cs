/*
 * Registers the repeatlist element and its children. Every open tag and the two outer close tags
 * call the matching C_RepeatList callout, so a list is read as a name, a first value and a run of
 * repeat groups. The other close tags use the constructor form that takes no callout.
 */
namespace ModelSolver
 {
  public class S_RepeatList
    {
     public static void Make()
       {
	// A repeatlist holds one name, one first value and one or more repeat entries.
	new STag("repeatlist", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ANYNUMBER,
                 new STag.CalloutDelegate(C_RepeatList.Open));

        new STag("name", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.AddName));

        new STag("/name", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("firstval", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.AddFirstVal));

        new STag("/firstval", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

	// Each repeat pairs one reps with one stepsize.
	new STag("repeat", STag.Types.OPENTAG, STag.Processes.SKIPTEXT, STag.Permits.ONEORMORE,
                 new STag.CalloutDelegate(C_RepeatList.OpenRepeat));

        // These are registered between repeat and /repeat, matching how they sit inside a repeat
        // element, for example <repeat><reps>3</reps><stepsize>2</stepsize></repeat>.
        new STag("reps", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.AddReps));

        new STag("/reps", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("stepsize", STag.Types.OPENTAG, STag.Processes.GETTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.AddStepSize));

        new STag("/stepsize", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY);

        new STag("/repeat", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.CloseRepeat));

        // The closing callout comes after every repeat group has closed, since /repeatlist follows
        // them in the element.
        new STag("/repeatlist", STag.Types.CLOSETAG, STag.Processes.SKIPTEXT, STag.Permits.ONEONLY,
                 new STag.CalloutDelegate(C_RepeatList.Close));
       }
    }
 }
