/*
 * Each new math object adds itself to the static Maths list, so NewThread must create that list
 * first. The base Calc does nothing.
 */
using System.Collections;
using System.Windows.Forms;

namespace ModelSolver
{
	public class Math_Base
	{
		public static ArrayList Maths;

		public Math_Base ()
		{
			Maths.Add ( this);
		}

		public static void NewThread ()
		{
			Maths = new ArrayList ();
		}

		public virtual void Calc ( RunData RD)
		{
		}
	}
}
