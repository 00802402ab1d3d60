/*
 * Reads every element of a message in turn and checks it against the schema tag tree. Each element
 * name must match a tag in the current level's list, taken from Msg_TagStack. On a match, the
 * tag's permit updates its status, open tags push a level and close tags pop one. The tag's text
 * handling then runs, followed by its callout. A tag skipped over while still required, a repeat
 * of a finished tag, or a name matching nothing in the list each throw a PData parsing error.
 */
using System;
namespace ModelSolver {
public class Msg_Engine {
	//--------------------------------------------------------------------------
	public static void Call(PData PD) {
		// Returns without touching the tag stack when the input holds no element.
		PTools.SkipToOpen(PD);
		if(PD.EndOfFile) return;
		// Reset and InstallRoot must come before the loop. The first GetSide call then returns the
		// root list, and later calls return the top tag's Side list.
		Msg_TagStack.Reset();
		Msg_TagStack.InstallRoot(PD.SchemaRoot);
		bool HasNoMore = false;
			while(!HasNoMore) {
				PD.PrepForElement();
				PTools.ParseName(PD);
				Parsing(PD);
				
				PTools.SkipToOpen(PD);
				if(PD.EndOfFile) {
					HasNoMore = true;
				}
			}
	}
	// ..........................................................................
	private static void Parsing(PData PD) {
		string Name = PD.Name;
		// The list is walked from its start on every element, so tags before the matching one are
		// checked each time.
		for(STag Tag = Msg_TagStack.GetSide(); Tag != null; Tag = Tag.Next) {
			if(Name == Tag.Name) {
				//..............................................................
				if(Tag.Status == STag.Statuses.DONE) ElementNotAllowed(PD);
				//..............................................................
				if(Tag.Permit == STag.Permits.ONEONLY) {
					// A ONEONLY or ZEROORONE tag becomes DONE on its first match, so a repeat
					// throws ElementNotAllowed above. A ONEORMORE tag becomes ADD and may repeat.
					Tag.Status = STag.Statuses.DONE;
				}
				//..............................................................
				else if(Tag.Permit == STag.Permits.ONEORMORE) {
					Tag.Status = STag.Statuses.ADD; 
				}
				else if(Tag.Permit == STag.Permits.ZEROORONE) {
					Tag.Status = STag.Statuses.DONE;
				}
				//..............................................................
				if(Tag.Type == STag.Types.OPENTAG) {
					// Opening a tag resets its child list and pushes it, so the next element is
					// matched against that list. A close tag pops back to the parent's list.
					Tag.Side.Init();
					Msg_TagStack.Push(Tag);
				}
				else if(Tag.Type == STag.Types.CLOSETAG) {
					Msg_TagStack.Pop();
				}
				//..............................................................
				if(Tag.Process == STag.Processes.GETTEXT) {
					// The markers bracket the captured text span, starting one past the current
					// position. The callout below runs after this and after any push or pop.
					PD.File.StartMarker = PD.PosInFile + 1;
					PTools.ParseContent(PD);
					PD.File.EndMarker = PD.PosInFile;
				}
				else if(Tag.Process == STag.Processes.GETELEMENT) {
					PTools.GetElement(PD);
				}
				else if(Tag.Process == STag.Processes.SKIPELEMENT) {
					PTools.SkipElement(PD);
				}
				//..............................................................
				if(Tag.Callout != null) Tag.Callout(PD);
				//..............................................................
				return;
			}
			else {
				// For a tag passed over on the way to the match: a READY tag is required before
				// this element, so it throws. An ADD tag, a ONEORMORE seen at least once, becomes
				// DONE and cannot appear again. Example: if val arrives while var, listed earlier,
				// is still READY, ElementRequired names var.
				if(Tag.Status == STag.Statuses.READY) ElementRequired(PD, Tag.Name);
				else if(Tag.Status == STag.Statuses.ADD) {Tag.Status = STag.Statuses.DONE;}	
			}
		}
		// Reached only when no tag in the current list has this name.
		IrregularSchema(PD);
	}
	// ..........................................................................
	private static void IrregularSchema( PData PD) {
		PD.Subject = "Parsing Error";
		PD.No = 2210;
		PD.Error = "Irregular schema";
		PD.Comment = "The schema appears to have an incorrect close tag. Please file a bug report. ";
		throw(PD);
	}
	
	// ..........................................................................
	private static void ElementRequired( PData PD, string Tag) {
		PD.Subject = "Parsing Error";
		PD.No = 2220;
		PD.Error = "An invalid element was encountered. Next required element at this point in the document : " + Tag;
		PD.Comment = "The invalid element may be unknown, out of sequence or defined in the wrong order. Sequence and number are significant in XML. Case in element names is also signicant in XML.";
		throw(PD);
	}
	// ..........................................................................
	private static void ElementNotAllowed( PData PD) {
		PD.Subject = "Parsing Error";
		PD.No = 2230;
		PD.Error = "This element is not allowed at this point in the document : " + PD.Name;
		PD.Comment = "The order of elements is significant in XML. The order and number of elements created must conform to the specification.";
		throw(PD);
	}	
//------------------------------------------------------------------------------
} }
