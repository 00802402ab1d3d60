/*
 * Holds the names of up to four work blocks, set by the Add methods: context, parms, dervs and
 * wrapup. Each Calc method returns at once if its name is null. Otherwise it looks the block up by
 * name on first use, caches it, and calculates it. Reset clears both names and caches.
 * CalcActionButton looks a block up on every call and caches nothing.
 */
namespace ModelSolver {
public class WorkEntryPoint {
	//--------------------------------------------------------------------------
	private static string Context;
	private static string Parms;
	private static string Dervs;
	private static string Wrapup;

	private static WorkBlock ContextBlock;
	private static WorkBlock ParmsBlock;
	private static WorkBlock DervsBlock;
	private static WorkBlock WrapupBlock;
	
	//--------------------------------------------------------------------------
	public static void AddContext(string NameArg) {
		Context = NameArg;
	}
	// ..........................................................................
	public static void AddParms(string NameArg) {
		Parms = NameArg;
	}
	// ..........................................................................
	public static void AddDervs(string NameArg) {
		Dervs = NameArg;
	}
	// ..........................................................................
	public static void AddWrapup(string NameArg) {
		Wrapup = NameArg;
	}
	//--------------------------------------------------------------------------
	public static void CalcContext(RunData RD) {
		if(Context == null) return;
		// The lookup runs once, and the cached block is reused after that. Calling AddContext
		// again does not change which block runs until Reset clears the cache.
		if(ContextBlock == null) {
			// The name is passed through RD.WorkingName, which still holds it after the call.
			RD.WorkingName = Context;
			ContextBlock = WorkBlock.Get(RD);
		}
		ContextBlock.Calc();
	}
	// ..........................................................................
	public static void CalcParms(RunData RD) {
		if(Parms == null) return;
		// Same pattern as CalcContext: a later AddParms is ignored while ParmsBlock is cached.
		if(ParmsBlock == null) {
			RD.WorkingName = Parms;
			ParmsBlock = WorkBlock.Get(RD);
		}
		ParmsBlock.Calc();
	}
	// ..........................................................................
	public static void CalcDervs(RunData RD) {
		if(Dervs == null) return;
		// Same pattern: DervsBlock is looked up once and reused until Reset.
		if(DervsBlock == null) {
			RD.WorkingName = Dervs;
			DervsBlock = WorkBlock.Get(RD);
		}
		DervsBlock.Calc();
	}
	// ..........................................................................
	public static void CalcWrapup(RunData RD) {
		if(Wrapup == null) return;
		// Same pattern: WrapupBlock is looked up once and reused until Reset.
		if(WrapupBlock == null) {
			RD.WorkingName = Wrapup;
			WrapupBlock = WorkBlock.Get(RD);
		}
		WrapupBlock.Calc();
	}
	// ..........................................................................
	public static void Reset() {
		// Names and cached blocks of the last model must not outlive it.
		Context = Parms = Dervs = Wrapup = null;
		ContextBlock = ParmsBlock = DervsBlock = WrapupBlock = null;
	}
	// ..........................................................................
	public static void CalcActionButton(RunData RD) {
		// Uses whatever RD.WorkingName already holds and looks the block up on every call.
		WorkBlock Block = WorkBlock.Get(RD);
		Block.Calc();
	}
//------------------------------------------------------------------------------
} }
