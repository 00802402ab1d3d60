namespace ModelSolver
{
    /// <summary>
    /// A self-closing request; C_Title.RequestTitle takes no PData, so this callout passes it on.
    /// </summary>
    public class IPC_In_RequestTitle
    {
        public static void Empty(PData PD)
        {
            C_Title.RequestTitle();
        }
    }
}
