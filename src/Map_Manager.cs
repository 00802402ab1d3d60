/*
 * Samples the block's output Y at 100 values of the input X. It then restores X, recalculates the
 * block and sends the points as a map.
 */
namespace ModelSolver {
public class Map_Manager {
	//--------------------------------------------------------------------------
	public static void Calc(Map_Data MD) {
		double XVal = MD.X.Val;
		try {
			const int N = 100;

			// With Min 0 and Max 10, Delta is 0.1 and X runs 0, 0.1, … 9.9, so Max itself is never
			// sampled.
			double Delta = (MD.Max - MD.Min) / N;
			double Vx = MD.Min;
			for(int i = 1; i <= N; ++i) {
				MD.X.Val = Vx;
				MD.Block.Calc();
				Map_Point MP = new Map_Point();
				MP.X = Vx;
				MP.Y = MD.Y.Val;
				MD.Points.Add(MP);
				Vx = Vx + Delta;
			}
			MD.X.Val = XVal;
			MD.Block.Calc();
			Map_Message.Make(MD);
		}
		catch(RunData Run) {
			MD.X.Val = XVal;
			IPC_Out_RunReport.Make(Run);
		}
	}
//------------------------------------------------------------------------------
} }
