/*
 * Parser callout that registers a lag element's global name with a new Work_CalcLag.
 */
namespace ModelSolver
{
	public class C_CalcLag
	{
		//a callout
		public static void AddLagName(PData PD)
		{
			Work_CalcLag WCL = new Work_CalcLag();
			CTools.MakeGlobalName(PD);
			WCL.AddName(PD.Name);
		}
	}
}
