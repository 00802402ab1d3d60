/*
 * Saves and restores the parser's per-file state around nested include files. Push copies the
 * current File record, path, content, position and tag count from PData into a fixed array of 32
 * slots, then gives PData a new File record for the included file. Pop copies the saved values
 * back and clears the end-of-file flag. Overflow and underflow are reported by throwing PData with
 * an error number. FileCount tallies files since the last Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ModelSolver
{
    public class PFileStack
    {
        /// <summary>
        /// This is the highest usable index; with Index starting at -1, at most 32 files can be
        /// saved, so deeper nesting overflows.
        /// </summary>
        private static int MAXINDEX = 31;
        private static PFileData[] Stack = new PFileData[MAXINDEX+1];
        /// <summary>
        /// -1 means empty; otherwise this is the slot of the most recently saved file.
        /// </summary>
        private static int Index = -1;
        public static int FileCount = 0;   // start lower by 1 for root, then count up.

        public static void Push(PData PD)
        {
            // Checked before incrementing, so Index never passes MAXINDEX; with Index at 31, all
            // 32 slots are already full.
            if (Index == MAXINDEX)
            {
                PD.Subject = "Parsing Error";
                PD.No = 2040;
                PD.Error = "File stack overflow.";
                PD.Comment =
                    "There are too many nested <?include ... ?> processing instructions. "
                    + "This can be caused by an included file including itself, producing an endless "
                    + "cycle of includes.";
                throw (PD);
            }

            FileCount++;

            Index++;
            Stack[Index] = new PFileData();
            Stack[Index].File = PD.File;
            PD.File = new File(); // the included file's names go in a record of its own
            Stack[Index].PathName = PD.PathName;
            Stack[Index].FileContent = PD.FileContent;
            Stack[Index].PosInFile = PD.PosInFile;
            Stack[Index].FileTagCount = PD.FileTagCount;
        }

        public static void Pop(PData PD)
        {
            if (Index == -1)
            {
                PD.Subject = "Parsing Error";
                PD.No = 2042;
                PD.Error = "File stack underflow";
                PD.Comment = "The file stack was popped when it was empty.";
                throw (PD);
            }

            PD.File = Stack[Index].File;
            PD.PathName = Stack[Index].PathName;
            PD.FileContent = Stack[Index].FileContent;
            PD.PosInFile = Stack[Index].PosInFile;
            PD.FileTagCount = Stack[Index].FileTagCount;
            // The restored position lies within the outer file's content, so EndOfFile is cleared
            // and the parse can continue from there.
            PD.EndOfFile = false;

            Index--;
        }

        public static bool IsEmpty()
        {
            if (Index == -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static void Reset()
        {
            // FileCount restarts at 1 to count the root file, and each Push raises it by one for
            // every included file.
            Index = -1;
            FileCount = 1;
        }
    }
}
