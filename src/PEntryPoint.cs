/*
 * Runs the parser over either a model file or a command-line string. Both entry points first clear
 * parser and model state through Reset, build a tag schema, feed the input to PParserEngine, and
 * treat a non-empty tag stack at the end as an error. Errors travel as thrown PData objects. The
 * catch blocks add the application and activity names and an image of the tag stack, then send a
 * parser report. Only the model path times the parse and reports a done or failed outcome over
 * IPC.
 */
namespace ModelSolver
{
    public class PEntryPoint
    {
        public static void Call(string FileName)
        {
            try
            {
                // Reset comes before anything is loaded so that state filled by a previous parse
                // is cleared first.
                Reset();
                PTimer.Start();

                PFileManager.StoreRootData(FileName);
                PData PD = new PData();
                PD.SchemaRoot = SchemaMaker.Make(S_Model.Make);
                if (PD.SchemaRoot == null)
                {
                    MsgBox.Show("Schema maker failed.");
                }
                // PD.Attr carries the root file name into PFileManager.Load.
                PD.Attr = PFileManager.RootFileName;
                PFileManager.Load(PD);
                PParserEngine.Call(PD);
                // An element still open after the engine returns means the document ended early;
                // IncompleteDocument throws, and control lands in the catch below.
                if (!PTagStack.IsEmpty())
                {
                    IncompleteDocument(PD);
                }

                PTimer.Finish();
                IPC_Out_ParseOutcome.Done();
                StatusBarManager.ShowText("Parsing ... Done.");
            }
            catch(PData PD)
            {
                IPC_Out_ParseOutcome.Failed();
                PD.Application = AppMain.AppName;
                PD.Activity = "Parsing Model";
                PTagStack.GetImage(PD);
                IPC_Out_ParserReport.Make(PD);
                StatusBarManager.ShowText("Parsing ... Failed.");
            }
        }

        public static void ParseCommandLine(string Content)
        {
            try
            {
                Reset();
                PData PD = new PData();
                // Unlike Call, the text comes straight from the argument rather than from a file,
                // so parsing starts at position zero.
                PD.PosInFile = 0;
                PD.SchemaRoot = SchemaMaker.Make(S_CommandLine.Make);
                if (PD.SchemaRoot == null)
                {
                    MsgBox.Show("Schema maker failed.");
                }
                PD.FileContent = Content;
                PParserEngine.Call(PD);
                if (!PTagStack.IsEmpty())
                {
                    IncompleteDocument(PD);
                }
            }
            catch (PData PD)
            {
                PD.Application = AppMain.AppName;
                PD.Activity = "Parsing Command Line";
                PTagStack.GetImage(PD);
                IPC_Out_ParserReport.Make(PD);
                // A failed command line is recorded on StartupManager; no parse outcome is sent
                // over IPC on this path.
                StartupManager.CommandLineParseFailed = true;
                StatusBarManager.ShowText("Parsing Command Line ... Failed.");
            }
        }

        /// <summary>
        /// Clears each static store that a parse fills, so every call starts from empty. Each
        /// subsystem is cleared through its own Reset, except the timer variable list, which is
        /// cleared directly.
        /// </summary>
        private static void Reset()
        {
            PParserEngine.Reset();
            File.Reset();    // include processing
            Var.Reset();     // creation, lineage and list
            PData.Reset();   // compiler datums
            C_Structure.Reset(); // entity type construction
            Var_Base.Reset();    // Cross Linkage
            Var_Var.Reset();     // Var_Var construction
            Var_WhiteNoise.Reset();     // Var_WhiteNoise construction
            Var_NormalDistribution.Reset();     // Var_NormalDistribution construction

            // Additional
            Eq_IntBase.Reset();  // ifs and states
            Eq_ImplicitEq.Reset();  // ifs and states
            Eq_Lag.Reset();      // lags
            Var_TimerVar.Vars.Clear(); // timers
            Curve.Reset();       // curves and lookup tables
            WorkBlock.Reset();   // work blocks
            WorkEntryPoint.Reset(); // math entry blocks
            WorkStack.Reset();   // macro workers
        }

        private static void IncompleteDocument(PData PD)
        {
            PD.Subject = "Document Error";
            PD.No = 10710;
            PD.Error = "Incomplete document element";
            PD.Comment = "The parse ended with an incomplete document element (root element) and possibly some incomplete child elements.";
            // Throwing PD hands control to the catch block of whichever entry point started the
            // parse.
            throw (PD);
        }
    }
}
