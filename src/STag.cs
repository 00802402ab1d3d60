/*
 * Each STag describes one tag of a grammar, and the constructor links the tags into a tree in the
 * order they are made. A new tag is attached to the last tag, End. It becomes End's Side child
 * when End is an open tag still taking children, and End's Next sibling otherwise. Open tags are
 * pushed on STagStack. A close tag pops its opener, which becomes End again with its side chain
 * shut, so later tags follow it as siblings. Reset clears Root and End so that a new tree can
 * start.
 */
using System;

namespace ModelSolver
{
	//################################################################
	//##
	//##		STag
	//##
	//################################################################
	public class STag
	{
        public enum Types {OPENTAG, CLOSETAG, EMPTYTAG};
		public enum Processes {SKIPTEXT, GETTEXT, SKIPELEMENT, GETELEMENT};
		public enum Permits {ONEONLY, ONEORMORE, ZEROORONE, ZEROORMORE, ANYNUMBER};
		public enum Statuses {READY, ADD, ALWAYS, DONE};
		public delegate void CalloutDelegate(PData PD);
		public string Name;
		public Types Type;
		public Processes Process;
		public Permits Permit;
		public CalloutDelegate Callout;
		public Statuses Status;
		public STag Next;
		public STag Side;
		public bool UseSideChain;

		public static STag Root = null;
		public static STag End = null;

		public STag()
		{
			Next = null;
			Side = null;
			UseSideChain = false;
		}

		public STag(string NameArg, Types TypeArg, Processes ProcessArg, Permits PermitArg,
			CalloutDelegate CalloutArg = null)
		{
			Name = NameArg;
			Type = TypeArg;
			Process = ProcessArg;
			Permit = PermitArg;
			Callout = CalloutArg;
			Next = null;
			Side = null;

			if(Type == Types.OPENTAG)
			{
				UseSideChain = true;
			}
			else
			{
				UseSideChain = false;
			}

			if(Root == null)
			{
				Root = this;
			}
			else
			{
				if(End.UseSideChain == true)
				{
					End.Side = this;
				}
				else
				{
					End.Next = this;
				}
			}

			if(Type == Types.OPENTAG)
			{
				STagStack.Push(this);
				End = this;
			}
			else if(Type == Types.CLOSETAG)
			{
				End = STagStack.Pop();
				End.UseSideChain = false;
			}
			else
			{
				End = this;
			}
		}

		/// <summary>
		/// Walks only the Next chain, not the Side chains. Each tag gets READY when it is required,
		/// ADD when it is optional and ALWAYS when any number is allowed.
		/// </summary>
		public void Init()
		{
			STag C = this;
			while(C != null)
			{
				if(C.Permit == Permits.ONEONLY)
				{
					C.Status = Statuses.READY;
				}
				else if(C.Permit == Permits.ONEORMORE)
				{
					C.Status = Statuses.READY;
				}
				else if(C.Permit == Permits.ZEROORONE)
				{
					C.Status = Statuses.ADD;
				}	
				else if(C.Permit == Permits.ZEROORMORE)
				{
					C.Status = Statuses.ADD;
				}	
				else if(C.Permit == Permits.ANYNUMBER)
				{
					C.Status = Statuses.ALWAYS;
				}
				C = C.Next;
			}
		}

		public static void Reset()
		{
			Root = null;
			End = null;
		}
	}
}
