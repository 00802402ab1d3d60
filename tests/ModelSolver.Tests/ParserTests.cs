/*
 * Loads model texts with Solver.Load, which can also take name and content pairs as include files,
 * and checks the parse report for a done outcome or for a failed outcome with an error number and
 * details. Model wraps a list of variables in a structure named Demo followed by a tail, and
 * AssertFails checks both the failed outcome and the number. Other tests send malformed SolverIn
 * messages and read a malformed INI file, checking what is reported and what state is kept.
 */
using System.Windows.Forms;
using ModelSolver;
using Xunit;

namespace ModelSolver.Tests
{
    /// <summary>
    /// Model files (comments, processing instructions, includes, element order) and SolverIn
    /// messages as the parser reads them, and the reports of what fails.
    /// </summary>
    public class ParserTests
    {
        const string Failed = "<parseoutcome><failed/></parseoutcome>";

        /// <summary>
        /// The tail can be replaced so that a test can leave out the closing model tag.
        /// </summary>
        static string Model(string Variables, string Tail = "<math></math>\n</model>")
        {
            return "<model>\n<structure>\n<name> Demo </name>\n<variables>\n" + Variables
                + "\n</variables>\n</structure>\n" + Tail;
        }

        static void AssertFails(string Reply, int No)
        {
            Assert.Contains(Failed, Reply);
            Assert.Contains("<errorno>" + No + "</errorno>", Reply);
        }

        [Fact]
        public void ModelWithCommentsIncludesAndTokensParses()
        {
            // The comment holds text that looks like a tag, and the prolog and doctype come before
            // the root element, so all of them must be skipped.
            string Text = "<?xml version=\"1.0\"?>\n<!DOCTYPE model>\n<!-- a <comment> -->\n"
                + Model("<?create FAST ?>\n<?include vars.xml ?>\n<?path sub\\ ?>\n"
                + "<?if FAST fast.xml ?>\n<?ifnot FAST slow.xml ?>\n<?if SLOW slow.xml ?>");
            // Parsed twice: the tokens of one parse must not be duplicates in the next.
            for (int i = 0; i < 2; i++)
            {
                string Reply = Solver.Load(Text,
                    "vars.xml", "<parm><name>a</name><val> 2.5 </val></parm>",
                    "sub/fast.xml", "<!-- fast -->\n<parm><name>Other.b</name><val>true</val></parm>");
                Assert.Contains("<parseoutcome><done/></parseoutcome>", Reply);
            }
            Solver.Send("<solverin><restart/></solverin>");
            Assert.Equal(2.5, Solver.Value("Demo.a"));
            // The name Other.b from the include keeps its own prefix in place of Demo, and the
            // value true reads as 1.
            Assert.Equal(1, Solver.Value("Other.b"));
        }

        [Fact]
        public void OutOfOrderUnknownAndMissingFileFail()
        {
            // Title after math is out of order; the report gives error 2230 and names the element.
            string Reply = Solver.Load("<model>\n<math></math>\n<title><basic>T</basic></title>\n</model>");
            AssertFails(Reply, 2230);
            Assert.Contains("<element>title</element>", Reply);

            Reply = Solver.Load(Model("<parm><name>a</name><bogus/><val>1</val></parm>"));
            AssertFails(Reply, 2220);
            // The report names val as the element it expected where bogus stood.
            Assert.Contains("Next required element at this point in the document : val", Reply);

            Reply = Solver.Load(Model("<?include nosuch.xml ?>"));
            AssertFails(Reply, 2020);
            Assert.Contains("<filename>nosuch.xml</filename>", Reply);
        }

        [Fact]
        public void ErrorAfterAnIncludeNamesTheIncludingFile()
        {
            // The bad number token comes after the include has ended, in the including text.
            string Reply = Solver.Load(Model("<?include vars.xml ?>\n<parm><name>b</name><val>1..2</val></parm>"),
                "vars.xml", "<parm><name>a</name><val>1</val></parm>");
            AssertFails(Reply, 4040);
            // The file named is model.xml, not vars.xml, so the name reported goes back to the
            // outer file once the include is done.
            Assert.Contains("<filename>model.xml</filename>", Reply);
            Assert.Contains("<token>1..2</token>", Reply);
        }

        [Fact]
        public void BadProcessingInstructionsAndTruncatedFilesFail()
        {
            // An if with a token but no file name fails with 2205.
            AssertFails(Solver.Load(Model("<?if FAST ?>")), 2205);
            AssertFails(Solver.Load(Model("<?create A ?><?create A ?>")), 9130);
            AssertFails(Solver.Load(Model("<?bogus ?>")), 2200);
            // A comment never closed and a tag cut short both end the text early and give 2010.
            AssertFails(Solver.Load("<model>\n<!-- never closed"), 2010);
            AssertFails(Solver.Load("<model>\n<"), 2010);
            // Without the closing model tag, error 10710 is given.
            AssertFails(Solver.Load(Model("", "<math></math>")), 10710);
        }

        [Fact]
        public void MalformedMessageIsReportedAndTheNextIsServed()
        {
            Assert.DoesNotContain(Failed, Solver.Load(Model("<parm><name>a</name><val>1</val></parm>")));
            string Reply = Solver.Send("<solverin><bogus/></solverin>");
            // An unknown element in a message fails the whole request, and the parser report is
            // included in the reply.
            Assert.Contains("<docrequestfailed/>", Reply);
            Assert.Contains("<parserreport>", Reply);
            Assert.Contains("<errorno>2220</errorno>", Reply);

            Reply = Solver.Send("<solverin><setvalue><var>Demo.a</var><val>x</val></setvalue></solverin>");
            Assert.Contains("<errorno>4040</errorno>", Reply);
            // An index with no variable fails the request as well.
            Assert.Contains("<docrequestfailed/>", Solver.Send("<solverin><requestvardata>999</requestvardata></solverin>"));

            Assert.Contains("<restartdone/>", Solver.Send("<solverin>\n<restart/>\n</solverin>"));
            // Messages are still served after failures, and the failed setvalue left a at 1.
            Assert.Equal(1, Solver.Value("Demo.a"));
        }

        [Fact]
        public void FailedIniParseKeepsDefaultsAndSendsNothing()
        {
            // The INI file sits beside the executable with an .INI extension.
            string Ini = System.IO.Path.ChangeExtension(Application.ExecutablePath, ".INI");
            try
            {
                System.IO.File.WriteAllText(Ini, "<ini>\n<windowtop> 7 </windowtop>\n<windowleft> x </windowleft>\n"
                    + "<windowhigh> 9 </windowhigh>\n</ini>");
                // WindowTop is set to a known value so that the 7 read from the file can be seen
                // to replace it.
                INI_Manager.WindowTop = 50;
                int High = INI_Manager.WindowHigh;
                // Earlier replies are drained so that the last assertion sees only what Load
                // sends.
                Solver.Drain();
                INI_Manager.Load();
                Assert.Equal(7, INI_Manager.WindowTop);
                // Windowtop, ahead of the bad windowleft, is applied, while windowhigh, after it,
                // is not, so reading stops at the first bad value and keeps what came before it.
                Assert.Equal(High, INI_Manager.WindowHigh);
                Assert.Equal("", Solver.Drain());
            }
            finally
            {
                System.IO.File.Delete(Ini);
                INI_Manager.WindowTop = 50;
            }
        }
    }
}
