/*
 * Registers the schema for an andif element: a required test, then optional true and false
 * branches, each holding basic math, then the closing tag.
 */
namespace ModelSolver
{
public class S_AndIf
{
public static void Make()
{
new STag("andif",  STag.Types.OPENTAG,  STag.Processes.SKIPTEXT,  STag.Permits.ANYNUMBER,  C_AndIf.Open);
   new STag("test",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ONEONLY,  C_AndIf.AddTest); 
   new STag("/test",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  null);  
   new STag("true",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_AndIf.AddTrue);  
 	   // The basic math tags are registered between the true branch's open and close tags, so they
 	   // nest inside that branch; the false branch repeats this.
 	   S_BasicMath.Make();
	   new STag("/true",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_AndIf.CloseTrue);
	new STag("false",  STag.Types.OPENTAG,  STag.Processes.GETTEXT,  STag.Permits.ZEROORONE,  C_AndIf.AddFalse); 
 	   S_BasicMath.Make();
	   new STag("/false",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_AndIf.CloseFalse);  
new STag("/andif",  STag.Types.CLOSETAG,  STag.Processes.SKIPTEXT,  STag.Permits.ONEONLY,  C_AndIf.Close);
} // Make


} // S_AndIf  
} // ModelSolver
