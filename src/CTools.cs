using System;
using System.Globalization;

namespace ModelSolver
{
	/// <summary>
	/// Helpers the callouts use to read numbers and to turn local names into global ones.
	/// </summary>
	public class CTools
	{
		/// <summary>
		/// The name of the structure being parsed, set by C_Structure.AddName.
		/// </summary>
		public static string StructureName = "Undefined";

		/// <summary>
		/// Reads PD.Content as a number or as one of Real's literals, in any case. Bad text stops
		/// the parse.
		/// </summary>
		public static double GetNumber(PData PD)
		{
			string S = PD.Content.Trim();
			if (string.Compare(S, Real.TrueImg, true) == 0) return Real.TrueVal;
			if (string.Compare(S, Real.FalseImg, true) == 0) return Real.FalseVal;
			if (string.Compare(S, Real.UndefinedImg, true) == 0) return Real.UndefinedVal;
			if (string.Compare(S, Real.InfiniteImg, true) == 0) return Real.InfiniteVal;
			if (string.Compare(S, Real.UnknownImg, true) == 0) return Real.UnknownVal;

			double Val;
			if (!double.TryParse(S, NumberStyles.Float, CultureInfo.InvariantCulture, out Val))
			{
				PD.Token = S;
				MathParser.BadNumber(PD);
			}
			return Val;
		}

		/// <summary>
		/// True, False or a number; anything but zero is true.
		/// </summary>
		public static bool GetBool(PData PD)
		{
			return GetNumber(PD) != Real.FalseVal;
		}

		/// <summary>
		/// PD.Name gets the global form of PD.Content: "Structure.Local" for a local name, a name
		/// already holding a '.' unchanged.
		/// </summary>
		public static void MakeGlobalName(PData PD)
		{
			PD.Name = Global(PD.Content);
		}

		/// <summary>
		/// Fills PD.Var with the global form of PD.Content and its structure and local parts.
		/// </summary>
		public static void MakeVariableName(PData PD)
		{
			PD.Var.GlobalName = Global(PD.Content);
			int Dot = PD.Var.GlobalName.IndexOf('.');
			PD.Var.StructureName = PD.Var.GlobalName.Substring(0, Dot);
			PD.Var.LocalName = PD.Var.GlobalName.Substring(Dot + 1);
		}

		static string Global(string Name)
		{
			return Name.IndexOf('.') == -1 ? StructureName + "." + Name : Name;
		}
	}
}
