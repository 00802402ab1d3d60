/*
 * Registers the schema for a curve: a required name and one or more points, each holding exactly
 * one x, one y and one slope in that order.
 */
namespace ModelSolver
{
public class S_Curve
{
public static void Make()
{
new STag("curve",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_Curve.Open);
   new STag("name",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Curve.AddName);  
   new STag("/name",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);  
   // On the first match, ONEORMORE sets the status to ADD so further points are accepted. The
   // first tag that is not a point then moves the status to DONE, and any later point is rejected.
   new STag("point",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEORMORE,C_Curve.OpenPoint);   
 	  // x, y and slope are GETTEXT tags, so the parser reads their text before it runs the callout
 	  // that stores it.
 	  new STag("x",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Curve.AddX);
 	  new STag("/x",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);
 	  new STag("y",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Curve.AddY);
 	  new STag("/y",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);  
	  new STag("slope",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_Curve.AddSlope);
 	  new STag("/slope",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);      
   // ClosePoint runs once the point's x, y and slope have all been read, so it always sees a
   // complete point.
   new STag("/point",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_Curve.ClosePoint);   
new STag("/curve",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_Curve.Close);
} // Make


} // S_Curve
} // ModelSolver
