/*
 * Keeps the token names defined so far in a static list and uses it for conditional file
 * inclusion. Create adds a name, or throws PD on a duplicate. If and IfNot load the file named by
 * the third token when the token is present or absent, or always when ConditionalIncludes.Always()
 * is true. Reset must run first, since it creates the list.
 */
using System.Collections;

namespace ModelSolver
{
	public class PToken
	{
		static ArrayList AL;

		public static void Create(PData PD)
		{
			//check if this token name has already been defined
			if (TokenExists(PD))
			{
				PD.Subject = "Token Error";
				PD.No      = 9130;
				PD.Error   = "Duplicate token name : " + PD.Attr;
				PD.Comment = "A token name must be unique across the entire model.";
				// PD itself is thrown as the exception, carrying the subject, number and messages
				// set above.
				throw PD;
			}

			AL.Add(PD.Attr);
		}

		public static void If(PData PD)
		{
			// Three tokens are needed because Include reads Tokens[2] as the file to load.
			if (PD.TokenCount < 3)
				PTools.BadProcessingInstruction(PD);

			if (ConditionalIncludes.Always())
				Include(PD);
			else
			{
				if (!TokenExists(PD))
					return;
				Include(PD);
			}
		}

		public static void IfNot(PData PD)
		{
			if (PD.TokenCount < 3)
				PTools.BadProcessingInstruction(PD);

			if (ConditionalIncludes.Always())
				Include(PD);
			else
			{
				if (TokenExists(PD))
					return;
				Include(PD);
			}
		}

		public static void Include(PData PD)
		{
			PD.Attr = PD.Tokens[2];
			PFileStack.Push(PD);
			PFileManager.Load(PD);
		}

		//determine if the token exists
		public static bool TokenExists(PData PD)
		{
			foreach (string S in AL)
			{
				if (S == PD.Attr)
					return true;
			}
			return false;
		}

		public static void Reset()
		{
			AL = new ArrayList();
		}
	}
}
