/*
 * Runs another named WorkBlock as a step of work. AddName stores the name, and Calc looks the
 * block up on its first run, caches it, and calls its Calc on every run.
 */
namespace ModelSolver
{
    public class Work_Call : Work_Base
    {
        private string Name;
        private WorkBlock Block;

        public Work_Call()
        {
        }

        public void AddName(string NameArg)
        {
            Name = NameArg;
        }

        public override void Calc(RunData RD)
        {
            if (Block == null)
            {
                // The name reaches the lookup through RD.WorkingName, so it is set just before
                // WorkBlock.Get.
                RD.WorkingName = Name;
                Block = WorkBlock.Get(RD);
            }
            Block.Calc();
        }
    }
}
