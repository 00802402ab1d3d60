/*
 * Handlers for a separatorbar element. Open and Close write its opening and closing through
 * ControllerCache, and AddParent adds a parent element holding the tag text from PD.Content
 * between them.
 */
namespace ModelSolver
{
    public class C_SeparatorBar
    {
        public static void Open(PData PD)
        {
            ControllerCache.AddOpen_nl("separatorbar");
        }

        public static void AddParent(PData PD)
        {
            ControllerCache.AddElement("parent", PD.Content);
        }

        public static void Close(PData PD)
        {
            ControllerCache.AddClose("separatorbar");
        }
    }
}
