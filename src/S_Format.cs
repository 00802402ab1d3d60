/*
 * Defines the format element for the tag parser. The format and /format tags call C_Format.Open
 * and Close, and the child tags registered between them each have their own C_Format callout.
 * Names ending in a slash, such as none/, are empty tags whose callout receives no text. Decimal,
 * list, fieldwidth and justify are GETTEXT open tags, each paired with a closing tag. Every child
 * is marked ZEROORONE, while format itself is ANYNUMBER.
 */
namespace ModelSolver
{	
	public class S_Format
	{
		public static void Make()
		{
			// Marked SKIPTEXT, so no text of its own is read for this callout.
			new STag("format", 
				STag.Types.OPENTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ANYNUMBER,
				new STag.CalloutDelegate(C_Format.Open));

			new STag("none/", 
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddNone));

			new STag("integer/", 
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddInteger));

			// GETTEXT here means the decimal text reaches C_Format.AddDecimal through PD.
			new STag("decimal", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddDecimal));

			// The closing tags of the children have a null callout, so only the opening tag of
			// each pair reaches C_Format.
			new STag("/decimal", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);	
			
			new STag("list", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddList));

			new STag("/list", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);	

			// Timer and timestamp are separate empty tags, each with its own callout.
			new STag("timer/", 
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddTimer));

			new STag("timestamp/", 
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddTimestamp));

			new STag("boolean/", 
				STag.Types.EMPTYTAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddBoolean));

			new STag("fieldwidth", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddFieldWidth));
			
			new STag("/fieldwidth", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);

			new STag("justify", 
				STag.Types.OPENTAG,
				STag.Processes.GETTEXT,
				STag.Permits.ZEROORONE,
				new STag.CalloutDelegate(C_Format.AddJustify));

			new STag("/justify", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				null);								

			// Unlike the children's closing tags, /format does carry a callout, C_Format.Close.
			new STag("/format", 
				STag.Types.CLOSETAG,
				STag.Processes.SKIPTEXT,
				STag.Permits.ONEONLY,
				new STag.CalloutDelegate(C_Format.Close));									
		}
	}	
}
