using System;

namespace ModelSolver
  {
   /// <summary>
   /// A random variable with an approximately normal distribution, drawn as a scaled sum of six
   /// values from the shared Kernel. Mean and StdDev default to 0 and 1.
   /// </summary>
   public class Var_NormalDistribution : Var_RandomBase
     {
      public double Mean;
      public double StdDev;


      public Var_NormalDistribution()
        {
	 AddType("Normal Distribution");
	 Mean = 0.0;
	 StdDev = 1.0;
        }


      public void AddMean(double MeanArg)
        {
	 Mean = MeanArg;
        }


      public void AddStdDev(double StdDevArg)
        {
	 StdDev = StdDevArg;
        }


      public override void UpdateMethod()
        {
	 double Total = 0.0;
	 for(int Index=1; Index <= 6; ++Index)
	   {
	    Total += Var_RandomBase.Kernel.NextDouble();
	   }

         // If each draw is uniform on [0,1), the sum has mean 3 and variance 0.5. Then 1.415*3 =
         // 4.245 centres it, and 1.415*sqrt(0.5), about 1.0006, scales it to unit spread.
         Val = Mean + StdDev * (1.415 * Total - 4.245);
        }


      /*
       *  Reset()
       */

      public static void Reset()
        {
	 // Creates a standard instance named SystemNames.NormalDistribution, with an unknown starting
	 // value, mean 0 and standard deviation 1.
	 Var_NormalDistribution Ptr = new Var_NormalDistribution();
         Ptr.AddName(SystemNames.NormalDistribution);
         Ptr.AddVal(Real.UnknownVal);
	 Ptr.AddMean(0.0);
	 Ptr.AddStdDev(1.0);
        }


      public override string ExtraData()
        {
	 string nl = "\r\n";

	 return nl +
                     "Mean : " + Real.GetImage(Mean) + nl +
	             "Standard Deviation : " + Real.GetImage(StdDev) + nl ;
        }
     }
  }
