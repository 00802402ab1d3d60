/*
 * Parser callouts that fill one shared Work_Conditional. Open must run first to create it; the
 * name, test, true and false callouts then store both the parsed maths and the raw math text into
 * it. Close does nothing.
 */
using System;

namespace ModelSolver
{
	public class C_Conditional
	{
		/// <summary>
		/// Each Open replaces this object, so every conditional's callouts go to a fresh one.
		/// </summary>
		static Work_Conditional Work;

		//a callout
		public static void Open(PData PD)
		{
			Work = new Work_Conditional();
		}

		//a callout
		public static void AddName(PData PD)
		{
			CTools.MakeGlobalName(PD);
			Work.AddName(PD.Name);
			Work.AddParent(PD.Name);
		}

		//a callout
		public static void AddTest(PData PD)
		{
			Work.AddTestMaths(MathParser.Parse(PD));
			Work.AddTestMath(PD.Math);
		}

		//a callout
		public static void AddTrue(PData PD)
		{
			Work.AddTrueMaths(MathParser.Parse(PD));
			Work.AddTrueMath(PD.Math);
		}

		//a callout
		public static void AddFalse(PData PD)
		{
			Work.AddFalseMaths(MathParser.Parse(PD));
			Work.AddFalseMath(PD.Math);
		}

		//a callout
		public static void Close(PData PD)
		{
		}

	}
}
