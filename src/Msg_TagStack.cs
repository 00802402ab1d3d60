/*
 * A fixed-size static stack of open schema tags for the message being parsed; GetSide gives the
 * list the next element must match. It holds at most 32 tags (indexes 0 to 31). Pushing a 33rd
 * tag, popping when empty, or asking for a side list with nothing pushed each throw a PData error.
 * InstallRoot sets a one-shot flag, so the first GetSide afterwards returns the root itself rather
 * than a pushed tag's Side.
 */
using System;
namespace ModelSolver {
public class Msg_TagStack {
	const int MAXINDEX = 31;
	private static STag[] Stack = new STag[MAXINDEX + 1];
	private static int Index = -1;
	//..........................................................................
	private static STag Root;
	// ..........................................................................
	public static void InstallRoot(STag RootArg) {
		Root = RootArg;
		Root.Init();
		FirstTime = true;
		
	}
	// ..........................................................................
	public static void Push(STag TagArg) {
		if(Index == MAXINDEX) {
			PData PD = new PData();
			PD.Subject = "Parsing Error";
			PD.No = 10510; 
			PD.Error = "Parser tag stack overflow";
			PD.Comment = "The parser tag stack overflowed during parsing. A possible cause is that child elements are nested to deeply.";
			throw(PD);
		}
		Index++;
		Stack[Index] = TagArg;
	}
	// ..........................................................................
	public static STag Pop() {
		if(Index == -1) {
			PData PD = new PData();
			PD.Subject = "Parsing Error";
			PD.No = 10520; 
			PD.Error = "Parser tag stack underflow";
			PD.Comment = "The parser tag stack was popped when it was empty.";
			throw(PD);
		}
		Index--;
		// Index has already been lowered, so Index + 1 is the slot just vacated.
		return Stack[Index + 1];
	}
	// ..........................................................................
	static bool FirstTime;
	public static STag GetSide() {
		if(FirstTime) { FirstTime = false; return Root; }
		if(Index == -1) {
			PData PD = new PData();
			PD.Subject = "Parsing Error";
			PD.No = 10530; 
			PD.Error = "Parser get tag error";
			PD.Comment = "A tag was requested from the parser tag stack when it was empty.";
			throw(PD);
		}
		return Stack[Index].Side;
	}
	// ..........................................................................
	public static void Reset() {
		// Only the index is reset. Old slots are overwritten by later pushes, and FirstTime is
		// left for InstallRoot to set.
		Index = -1;
	}
//------------------------------------------------------------------------------
} }
