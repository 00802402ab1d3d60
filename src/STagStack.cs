/*
 * A static stack of schema tags, shared by all callers, with 32 fixed slots. Index -1 means empty.
 * Push, Pop and Get throw a PData with its own error number rather than going out of range.
 */
namespace ModelSolver
{
	public class STagStack
	{
		/// <summary>
		/// MAXINDEX is the last usable slot, so there are MAXINDEX + 1 = 32 slots and the 33rd Push
		/// throws.
		/// </summary>
		static int MAXINDEX = 31;
		static STag [] Stack = new STag[ MAXINDEX + 1];
		static int Index = -1;

		public static void Push ( STag TagArg )
		{
			if ( Index == MAXINDEX )
			{
				PData PD = new PData ();
				PD.Subject = "Schema Creation Error";
				PD.No = 10510;
				PD.Error = "Schema tag stack overflow";
				PD.Comment = "The schema tag stack overflowed during schema creation. A possible cause is that child elements are nested too deeply.";
				throw PD;
			}			
			else
			{
				Index ++;
				Stack [ Index] = TagArg;
			}
		}

		public static STag Pop ()
		{
			if ( Index == -1 )
			{
				PData PD = new PData ();
				PD.Subject = "Schema Creation Error";
				PD.No = 10520;
				PD.Error = "Schema tag stack underflow";
				PD.Comment = "The schema tag stack was popped when it was empty. Please file a bug report. A copy of your model will be needed.";
				throw PD;
			}			
			else
			{
				Index --;
				// Index has already dropped, so Index + 1 is the old top. For example, Index 2
				// becomes 1 and slot 2 is returned.
				return Stack [ Index + 1];
			}
		}

		public static STag Get ()
		{
			if ( Index == -1 )
			{
				PData PD = new PData ();
				PD.Subject = "Schema Creation Error";
				PD.No = 10530;
				PD.Error = "Schema get tag failure";
				PD.Comment = "A tag was requested from the schema tag stack when it was empty. Please file a bug report. A copy of your model will be needed.";
				throw PD;
			}			
			else
			{
				return Stack [ Index];
			}
		}

		public static void Reset ()
		{
			// Only the index resets; old references stay in the array until they are overwritten.
			Index = -1;
		}

		public static bool IsEmpty ()
		{
			if ( Index == -1 )
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public static int GetIndex ()
		{
			return Index;
		}
	}
}
