/*
 * Builds an on-just-changed work item. Open creates it and pushes its work list onto WorkStack,
 * AddName adds global names to it, and Close pops the stack. All three share the static
 * JustChanged, so AddName is valid only between Open and Close.
 */
namespace ModelSolver
  {

   public class C_OnJustChanged
     {
      static Work_OnJustChanged JustChanged;


      public static void Open(PData PD)
        {
	 JustChanged = new Work_OnJustChanged();
         WorkStack.Push(PD, JustChanged.Works);
        }


      public static void AddName(PData PD)
        {
         // Turns PD's name into its global form before it is added to the work item.
         CTools.MakeGlobalName(PD);
         JustChanged.AddName(PD.Name);
        }


      public static void Close(PData PD)
        {
         WorkStack.Pop(PD);
        }


     }

  }
