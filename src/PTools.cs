using System;

namespace ModelSolver
{
	/// <summary>
	/// Scans PD.FileContent from PD.PosInFile. Each item is entered with PosInFile on its '&lt;'.
	/// Names, comments and processing instructions leave PosInFile on their closing '&gt;', and
	/// content leaves it on the next '&lt;', so the following SkipToOpen finds the next item.
	/// </summary>
	public class PTools
	{
		static char[] Blanks = {' ', '\t', '\n', '\r', '\f'};

		/// <summary>
		/// Moves to the next '&lt;', counting the one PosInFile sits on; none left sets EndOfFile.
		/// </summary>
		public static void SkipToOpen(PData PD)
		{
			PD.Next = PD.FileContent.IndexOf('<', PD.PosInFile);
			if (PD.Next == -1)
			{
				PD.PosInFile = PD.FileContent.Length;
				PD.EndOfFile = true;
			}
			else
				PD.PosInFile = PD.Next;
		}

		/// <summary>
		/// The engine reads the character after the '&lt;' next, so it must exist.
		/// </summary>
		public static void CanBump(PData PD)
		{
			if (PD.PosInFile + 1 >= PD.FileContent.Length)
				UnexpectedEnd(PD);
		}

		/// <summary>
		/// A comment runs to "--&gt;"; any other "&lt;!" item, such as DOCTYPE, to the next '&gt;'.
		/// </summary>
		public static void SkipComment(PData PD)
		{
			if (string.CompareOrdinal(PD.FileContent, PD.PosInFile, "<!--", 0, 4) == 0)
				Find(PD, "-->", PD.PosInFile + 4);
			else
				Find(PD, ">", PD.PosInFile + 2);
		}

		/// <summary>
		/// Splits "&lt;?name a b ?&gt;" into Tokens; Name is "?name" and Attr the first argument,
		/// or null when there is none.
		/// </summary>
		public static void ParseProcessingInstruction(PData PD)
		{
			PD.ElementMarker = PD.PosInFile;
			Find(PD, "?>", PD.PosInFile + 2);
			PD.Tokens = PD.FileContent.Substring(PD.ElementMarker + 2, PD.PosInFile - PD.ElementMarker - 3)
				.Split(Blanks, StringSplitOptions.RemoveEmptyEntries);
			PD.TokenCount = PD.Tokens.Length;
			PD.Name = "?" + (PD.TokenCount > 0 ? PD.Tokens[0] : "");
			PD.Attr = PD.TokenCount > 1 ? PD.Tokens[1] : null;
		}

		/// <summary>
		/// The name is everything between the brackets, so a close tag reads "/name" and an empty
		/// tag "name/", as the schema names are written.
		/// </summary>
		public static void ParseName(PData PD)
		{
			PD.ElementMarker = PD.PosInFile;
			Find(PD, ">", PD.PosInFile + 1);
			PD.Name = PD.FileContent.Substring(PD.ElementMarker + 1, PD.PosInFile - PD.ElementMarker - 1).Trim();
		}

		/// <summary>
		/// Reads the trimmed text after the tag up to the next '&lt;'.
		/// </summary>
		public static void ParseContent(PData PD)
		{
			PD.ElementMarker = PD.PosInFile;
			Find(PD, "<", PD.PosInFile + 1);
			PD.Content = PD.FileContent.Substring(PD.ElementMarker + 1, PD.PosInFile - PD.ElementMarker - 1).Trim();
		}

		/// <summary>
		/// Reads the raw text of the element, markup included, up to its matching close tag.
		/// </summary>
		public static void GetElement(PData PD)
		{
			int Start = PD.PosInFile + 1;
			SkipElement(PD);
			PD.Content = PD.FileContent.Substring(Start, PD.PosInFile - Start);
		}

		/// <summary>
		/// Moves to the '&lt;' of the element's matching close tag, which the engine then matches.
		/// </summary>
		public static void SkipElement(PData PD)
		{
			PD.Target = PD.Name;
			int Depth = 1;
			while (Depth > 0)
			{
				Find(PD, "<", PD.PosInFile + 1);
				ParseName(PD);
				if (PD.Name == PD.Target)
					Depth++;
				else if (PD.Name == "/" + PD.Target)
					Depth--;
			}
			PD.Name = PD.Target;
			PD.PosInFile = PD.ElementMarker;
		}

		/// <summary>
		/// if and ifnot need a token and a file name.
		/// </summary>
		public static void BadProcessingInstruction(PData PD)
		{
			PD.Subject = "Parsing Error";
			PD.No = 2205;
			PD.Error = "Bad processing instruction : " + PD.Name;
			PD.Comment = "The if and ifnot processing instructions need a token name and then a file name.";
			throw PD;
		}

		/// <summary>
		/// Leaves PosInFile on the last character of Target.
		/// </summary>
		static void Find(PData PD, string Target, int From)
		{
			PD.Next = From > PD.FileContent.Length ? -1 : PD.FileContent.IndexOf(Target, From, StringComparison.Ordinal);
			if (PD.Next == -1)
				UnexpectedEnd(PD);
			PD.PosInFile = PD.Next + Target.Length - 1;
		}

		static void UnexpectedEnd(PData PD)
		{
			PD.Subject = "Parsing Error";
			PD.No = 2010;
			PD.Error = "Unexpected end of file";
			PD.Comment = "The file ends inside a tag, a comment, a processing instruction or an element.";
			throw PD;
		}
	}
}
