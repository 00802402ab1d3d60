/*
 * Handlers for a showclock element, all writing through ControllerCache. Open and Close bracket
 * the element. AddRow, AddCol, AddName and AddTimeBase each add an element carrying the tag text
 * from PD.Content. AddAMPM, AddSecs and AddDays add content-free elements through AddEmpty.
 */
namespace ModelSolver
{
    public class C_ShowClock
    {
        public static void Open(PData PD)
        {
            ControllerCache.AddOpen_nl("showclock");
        }

        public static void AddRow(PData PD)
        {
            ControllerCache.AddElement("row", PD.Content);
        }

        public static void AddCol(PData PD)
        {
            ControllerCache.AddElement("col", PD.Content);
        }

        public static void AddName(PData PD)
        {
            ControllerCache.AddElement("name", PD.Content);
        }

		public static void AddTimeBase(PData PD)
        {
            ControllerCache.AddElement("timebase", PD.Content);
        }

        /// <summary>
        /// PD.Content is ignored here, so only the presence of the tag is passed on.
        /// </summary>
        public static void AddAMPM(PData PD)
        {
            ControllerCache.AddEmpty("ampm");
        }

        public static void AddSecs(PData PD)
        {
            ControllerCache.AddEmpty("secs");
        }

        public static void AddDays(PData PD)
        {
            ControllerCache.AddEmpty("days");
        }

        public static void Close(PData PD)
        {
            ControllerCache.AddClose("showclock");
        }
    }
}
