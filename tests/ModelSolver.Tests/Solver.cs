using System.IO;
using System.Text;
using ModelSolver;
using Xunit;

// The solver keeps its state in statics, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModelSolver.Tests
{
    /// <summary>
    /// Drives the solver in-process as the program joins it: the main window is built as at
    /// start-up, a model is parsed through PEntryPoint, and each SolverIn message is written to the
    /// pipe and serviced as the timer's tick does, with a pending solve run after it. Every reply
    /// written to SolverOut is collected and deleted, as the controller does.
    /// </summary>
    public static class Solver
    {
        public static readonly string Dir;
        public static readonly MainWindow Window;

        static Solver()
        {
            Dir = Path.Combine(Path.GetTempPath(), "ModelSolverTests" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(Dir);
            Window = new MainWindow();
            Pipe();
            System.IO.File.Delete(IPC_Pipe.In);
            System.IO.File.Delete(IPC_Pipe.Out);
        }

        /// <summary>
        /// Opens the pipe as start-up does, with the exchange files in a folder of the tests' own
        /// rather than beside the test runner. A window's start-up work reopens the pipe when a
        /// test runs a message loop, so this is done before each exchange.
        /// </summary>
        static void Pipe()
        {
            IPC_Pipe.Open();
            IPC_Pipe.In = Path.Combine(Dir, "SolverIn");
            IPC_Pipe.Out = Path.Combine(Dir, "SolverOut");
        }

        /// <summary>
        /// Writes the model (and each included file, given as name and text pairs) to a fresh
        /// folder, parses it, and returns the replies.
        /// </summary>
        public static string Load(string Model, params string[] Includes)
        {
            string Folder = Path.Combine(Dir, Path.GetRandomFileName());
            Directory.CreateDirectory(Folder);
            for (int i = 0; i + 1 < Includes.Length; i += 2)
            {
                string Name = Path.Combine(Folder, Includes[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(Name));
                System.IO.File.WriteAllText(Name, Includes[i + 1]);
            }
            string Root = Path.Combine(Folder, "model.xml");
            System.IO.File.WriteAllText(Root, Model);
            Drain();
            PEntryPoint.Call(Root);
            return Drain();
        }

        /// <summary>
        /// Sends one SolverIn message as the controller does and returns every reply, including
        /// those of a solve the message arms.
        /// </summary>
        public static string Send(string Message)
        {
            Drain();
            System.IO.File.WriteAllText(IPC_Pipe.In, Message);
            IPC_Pipe.Service();
            while (Solution_GoFor.Solving || Solution_GoTo.Solving || SettlingManager.Solving)
            {
                if (Solution_GoFor.Solving) Solution_GoFor.Solve();
                else if (Solution_GoTo.Solving) Solution_GoTo.Solve();
                else SettlingManager.Solve();
            }
            return Drain();
        }

        /// <summary>
        /// Takes every pending reply from SolverOut, deleting each file as the controller does.
        /// </summary>
        public static string Drain()
        {
            Pipe();
            StringBuilder All = new StringBuilder();
            while (true)
            {
                IPC_OutBox.Send();
                if (!System.IO.File.Exists(IPC_Pipe.Out)) break;
                All.Append(System.IO.File.ReadAllText(IPC_Pipe.Out));
                System.IO.File.Delete(IPC_Pipe.Out);
            }
            return All.ToString();
        }

        /// <summary>
        /// The value the solver reports for a global variable name.
        /// </summary>
        public static double Value(string Name)
        {
            string Reply = Send("<solverin><requestvaluebyname>" + Name + "</requestvaluebyname></solverin>");
            int Start = Reply.IndexOf("<valuebyname>") + "<valuebyname>".Length;
            int End = Reply.IndexOf("</valuebyname>");
            return double.Parse(Reply.Substring(Start, End - Start).Trim());
        }
    }
}
