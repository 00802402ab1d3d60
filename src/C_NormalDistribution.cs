/*
 * Builds a normal distribution definition: Open creates a fresh Var_NormalDistribution in a static
 * field, and AddName, AddMean and AddStdDev fill it in.
 */
namespace ModelSolver
{
    public class C_NormalDistribution
    {
        /// <summary>
        /// Shared by all the handlers; Open must run first, because the Add methods write into
        /// whichever object it last created.
        /// </summary>
        private static Var_NormalDistribution ND;

        public static void Open(PData PD)
        {
            ND = new Var_NormalDistribution();
        }

        public static void AddName(PData PD)
        {
            CTools.MakeVariableName(PD);
            ND.AddName(PD.Var.GlobalName);
        }

        public static void AddMean(PData PD)
        {
            ND.AddMean(CTools.GetNumber(PD));
        }

        public static void AddStdDev(PData PD)
        {
            ND.AddStdDev(CTools.GetNumber(PD));
        }

    }
}
