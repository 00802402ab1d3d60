/*
 * Drives the solver with SolverIn request documents through Solver.Send and checks the text of
 * each reply. Every test that needs the model first calls Fresh, which loads one shared demo model
 * and restarts it, so values, send flags and value groups set by an earlier test start over. Count
 * and Between pull numbers and inner text out of reply strings, and every reply is compared with
 * LF line ends. Some tests reach below Send to the pipe files, the out box archive, the pipe timer
 * and the modal message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ModelSolver;
using Xunit;

namespace ModelSolver.Tests
{
    /// <summary>
    /// SolverIn requests sent through the pipe, and the replies IPC_OutBox writes to SolverOut.
    /// </summary>
    public class MessageTests
    {
        /// <summary>
        /// Twice is set by the Parms block to k * 2, so it is 1 while k is 0.5. The Kick block adds
        /// 1 to Kicks and carries a beep element that the tests expect to see in the reply.
        /// </summary>
        const string Model = @"<model>
<title><basic>Msg Demo</basic></title>
<structure><name>M</name>
<variables>
<parm><name>k</name><val>0.5</val></parm>
<var><name>Kicks</name><val>0</val></var>
<var><name>Twice</name><val>0</val></var>
<timervar><name>Clock</name><val>0</val><state>OFF</state></timervar>
</variables>
<equations>
<diffeq><name>XEq</name><integralname>X</integralname><initialval>10</initialval><dervname>dXdt</dervname><errorlim>0.0001</errorlim></diffeq>
<impliciteq><name>IE</name><startname>U</startname><initialval>1</initialval><endname>UEnd</endname><errorlim>0.000001</errorlim><searchmin>0.01</searchmin><searchmax>10</searchmax></impliciteq>
</equations>
<functions><curve><name>Sat</name><point><x>0</x><y>0</y><slope>1</slope></point><point><x>10</x><y>5</y><slope>0</slope></point></curve></functions>
<definitions>
<block><name>Parms</name><def><name>Twice</name><val>k * 2</val></def></block>
<block><name>Dervs</name><def><name>dXdt</name><val>- k * X</val></def>
<implicitmath><name>U</name><def><name>UEnd</name><val>( U + ( 2 / U ) ) / 2</val></def></implicitmath></block>
<block><name>Kick</name><def><name>Kicks</name><val>Kicks + 1</val></def><beep/></block>
</definitions>
</structure>
<math><parms>M.Parms</parms><dervs>M.Dervs</dervs></math>
</model>";

        /// <summary>
        /// Several requests can be joined in one Body, and the tests then expect all their replies
        /// in one string, in request order.
        /// </summary>
        static string Msg(string Body)
        {
            // Replies mix CRLF with Environment.NewLine, so line ends are compared as LF.
            return Solver.Send("<solverin>" + Body + "</solverin>").Replace("\r\n", "\n");
        }

        static void Fresh()
        {
            Load(Model);
            // Asserting the restart here makes a model that loads but cannot start fail at once,
            // instead of in a later assertion.
            Assert.Contains("<restartdone/>", Msg("<restart/>"));
        }

        static void Load(string Text)
        {
            // Load returns the parse report, and the assertion needs its done element, so a model
            // that does not parse stops the test here.
            Assert.Contains("<done/>", Solver.Load(Text));
        }

        static int Count(string Text, string Part)
        {
            int N = 0;
            // Each search starts after the end of the previous match, so matches are counted
            // without overlap: "aaaa" holds "aa" twice.
            for (int i = Text.IndexOf(Part); i >= 0; i = Text.IndexOf(Part, i + Part.Length)) N++;
            return N;
        }

        static string Between(string Text, string Open, string Close)
        {
            int Start = Text.IndexOf(Open) + Open.Length;
            // The trimmed text runs from the end of the first Open to the first Close that follows
            // it, so only the first such pair in Text is read.
            return Text.Substring(Start, Text.IndexOf(Close, Start) - Start).Trim();
        }

        [Fact]
        public void OutBoxWritesOnlyOnceThePreviousReplyIsTaken()
        {
            Fresh();
            // A SolverOut file that is still present stands for a reply the other side has not yet
            // taken.
            System.IO.File.WriteAllText(IPC_Pipe.Out, "untaken");
            System.IO.File.WriteAllText(IPC_Pipe.In, "<solverin><requesttitle/></solverin>");
            // Service reads the request from SolverIn, and the title reply then waits in the out
            // box.
            IPC_Pipe.Service();
            IPC_OutBox.Send();
            // Send left the untaken file as it was, so the title reply is still held.
            Assert.Equal("untaken", System.IO.File.ReadAllText(IPC_Pipe.Out));
            int Archived = IPC_OutBox.GetArchiveCount();
            // With SolverOut gone, the held reply can now be written.
            System.IO.File.Delete(IPC_Pipe.Out);
            Assert.Equal("<title> Msg Demo </title>\n", Solver.Drain().Replace("\r\n", "\n"));
            // The archive grows by exactly one, which means the held reply was written once and
            // not repeated.
            Assert.Equal(Archived + 1, IPC_OutBox.GetArchiveCount());
            Assert.EndsWith("<title> Msg Demo </title>\n", IPC_OutBox.GetArchive());
        }

        [Fact]
        public void RestartResetsToInitialValuesAndNewICsKeepsCurrentOnes()
        {
            Fresh();
            Msg("<setvalue><var>M.k</var><val>1</val></setvalue>");
            Assert.Contains("<restartdone/>", Msg("<restart/>"));
            // Restart brings k back from the value 1 that was set to its initial value 0.5.
            Assert.Equal(0.5, Solver.Value("M.k"));
            Msg("<setvalue><var>M.k</var><val>1</val></setvalue>");
            // Newics makes the current value 1 the new initial value, so the restart that follows
            // keeps it.
            Assert.Contains("<restartdone/>", Msg("<newics/>"));
            Msg("<restart/>");
            Assert.Equal(1, Solver.Value("M.k"));

            // Replacing k * 2 with LOG 0 makes the Parms block fail, and the restart then reports
            // restartfailed with error 26250 in place of restartdone.
            Load(Model.Replace("k * 2", "LOG 0"));
            string Reply = Msg("<restart/>");
            Assert.Contains("<restartfailed/>", Reply);
            Assert.Contains("<errorno>26250</errorno>", Reply);
        }

        [Fact]
        public void GoForSendsTheValuesFrameOrGroupWhileSendValuesIsOn()
        {
            Fresh();
            // The frame holds one val per variable, so the size of the variable roster gives the
            // number of vals to expect.
            int Vars = Count(Msg("<requestvarroster/>"), "<var>");
            string Reply = Msg("<sendvalues/><usevaluesframe/><gofor><solutionint>1</solutionint><displayint>0.5</displayint></gofor>");
            // A solution interval of 1 with a display interval of 0.5 gives two displays, so two
            // frames are sent.
            Assert.Equal(2, Count(Reply, "<valuesframe>"));
            Assert.Equal(2 * Vars, Count(Reply, "<val>"));
            Assert.EndsWith("</valuesframe>\n<solutiondone/>\n", Reply);

            Reply = Msg("<usevaluesgroup/><addtovaluesgroupbyname>M.k</addtovaluesgroupbyname><addtovaluesgroupbyindex>10</addtovaluesgroupbyindex>"
                + "<gofor><solutionint>1</solutionint><displayint>1</displayint></gofor>");
            Assert.Equal(1, Count(Reply, "<valuesgroup>"));
            // Group entries come in the order they were added: k by name first (0.5), then the
            // variable at index 10.
            Assert.Contains("<val>0.5</val>\n<val>2</val>\n</valuesgroup>", Reply);

            Reply = Msg("<dontsendvalues/><usevaluesframe/><requestvaluesgroup/><gofor><solutionint>1</solutionint><displayint>0.5</displayint></gofor>");
            // Dontsendvalues stops the values sent on each display, so the one values element left
            // answers requestvaluesgroup, and the group still holds the members added before.
            Assert.Equal(1, Count(Reply, "<values"));
            Assert.Contains("<val>0.5</val>\n<val>2</val>\n</valuesgroup>", Reply);
            // Three gofor runs of one unit each have been made since Fresh, so X in System is 3.
            Assert.Equal(3, Solver.Value("System.X"));
        }

        [Fact]
        public void SetValueAndClickActionButtonRecalculate()
        {
            Fresh();
            Assert.Contains("<parameterchangedone/>", Msg("<setvalue><var>M.k</var><val>1.5</val></setvalue>"));
            // Changing k reruns Parms: 1.5 * 2 gives 3 for Twice.
            Assert.Equal(3, Solver.Value("M.Twice"));

            string Reply = Msg("<clickactionbutton>M.Kick</clickactionbutton>");
            Assert.Contains("<beep/>", Reply);
            Assert.Contains("<actionbuttondone/>", Reply);
            Assert.Equal(1, Solver.Value("M.Kicks"));

            Reply = Msg("<clickactionbutton>M.NoSuch</clickactionbutton>");
            Assert.Contains("<actionbuttonfailed/>", Reply);
            // An unknown block name fails with error 26110 instead of being skipped.
            Assert.Contains("<errorno>26110</errorno>", Reply);
        }

        [Fact]
        public void RostersListEachNameOnceOnEveryRequest()
        {
            Fresh();
            string Rosters = "<requestvarroster/><requestparmroster/><requestintegralroster/><requestimplicitroster/><requestcurveroster/>";
            string First = Msg(Rosters);
            // Identical replies to a repeated request show that rosters are rebuilt on every
            // request, not added to.
            Assert.Equal(First, Msg(Rosters));
            foreach (string Item in new[] { "<var>M.Twice</var>", "<implicit>M.U</implicit>", "<curve>M.Sat</curve>" })
                Assert.Contains(Item, First);
            Assert.Contains("<parmroster>\n<parm>M.k</parm>\n</parmroster>", First);
            Assert.Contains("<integralroster>\n<integral>M.X</integral>\n</integralroster>", First);
        }

        [Fact]
        public void DataRequestsByIndexAndByNameAgree()
        {
            Fresh();
            string Index = Between(Msg("<getvariableindex>M.k</getvariableindex>"), "<variableindex>", "</variableindex>");
            string Data = Msg("<requestvardatabyname>M.k</requestvardatabyname>");
            Assert.Contains("Name : M.k\nType : Parameter", Data);
            // The reply by index must match the reply by name byte for byte.
            Assert.Equal(Data, Msg("<requestvardata>" + Index + "</requestvardata>"));
            // The timer variable reports its state holder, named after it with a _State suffix,
            // and its state from the model's OFF.
            Assert.Contains("State Holder : M.Clock_State\nState : Off", Msg("<requestvardatabyname>M.Clock</requestvardatabyname>"));

            Data = Msg("<requestintegraldatabyname>M.X</requestintegraldatabyname>");
            Assert.Contains("<integraldata>\nName : M.X", Data);
            Assert.Contains("Derivative : M.dXdt", Data);
            // The model has one integral and one implicit equation, so index 0 must name each of
            // them.
            Assert.Equal(Data, Msg("<requestintegraldata>0</requestintegraldata>"));

            Data = Msg("<requestimplicitdatabyname>M.U</requestimplicitdatabyname>");
            Assert.Contains("<implicitdata>\nName : M.U", Data);
            Assert.Contains("End : M.UEnd", Data);
            Assert.Equal(Data, Msg("<requestimplicitdata>0</requestimplicitdata>"));

            Data = Msg("<requestcurvedatabyname>M.Sat</requestcurvedatabyname>");
            Assert.Contains("<curvedata>\nName : M.Sat", Data);
        }

        [Fact]
        public void ValueTitleMetricsControllerInfoAndMapRequests()
        {
            Fresh();
            string Reply = Msg("<requestvaluebyname>M.Twice</requestvaluebyname><getvariableindex>M.Twice</getvariableindex>"
                + "<requesttitle/><requestparsemetrics/><requestcontrollerinfo/>");
            Assert.Contains("<valuebyname> 1 </valuebyname>", Reply);
            string Index = Between(Reply, "<variableindex>", "</variableindex>");
            // The reply to this request holds only the valuebyindex element, with the same spacing
            // as valuebyname.
            Assert.Equal("<valuebyindex> 1 </valuebyindex>\n", Msg("<requestvaluebyindex>" + Index + "</requestvaluebyindex>"));
            Assert.Contains("<title> Msg Demo </title>", Reply);
            Assert.Contains("Integrals : 1\nImplicits : 1\nCurves : 1", Between(Reply, "<parsemetrics>", "</parsemetrics>"));
            Assert.Contains("<basic> Msg Demo </basic>", Between(Reply, "<controllerinfo>", "</controllerinfo>"));

            Reply = Msg("<requestmap><id>3</id><task>t</task><block>M.Parms</block><x>M.k</x><y>M.Twice</y><min>0</min><max>10</max></requestmap>");
            Assert.StartsWith("<map>\n<id>3</id>", Reply);
            // The map has 100 points for k from 0 to 10, with Twice worked out through Parms for
            // each; at k 5, Twice is 5 * 2 = 10.
            Assert.Equal(100, Count(Reply, "<point>"));
            Assert.Contains("<point><x>5</x><y>10</y></point>", Reply);
        }

        [Fact]
        public void SendingCurrentValuesRestoresAFrameInIndexOrder()
        {
            Fresh();
            int Index = int.Parse(Between(Msg("<getvariableindex>M.Kicks</getvariableindex>"), "<variableindex>", "</variableindex>"));
            string Frame = Msg("<requestvaluesframe/>");
            // Splitting on the val tags and line ends leaves the values as a list in variable
            // index order.
            List<string> Vals = new List<string>(Between(Frame, "<valuesframe>", "</valuesframe>")
                .Split(new[] { "<val>", "</val>", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            Vals[Index] = "7";
            // Sending current values gets no reply at all.
            Assert.Equal("", Msg("<sending_current_values><val>" + string.Join("</val><val>", Vals) + "</val></sending_current_values>"));
            // The new frame must equal the old one with only the Kicks value changed, so each
            // value goes back to its own index.
            Assert.Equal(Frame.Replace(Between(Frame, "<valuesframe>", "</valuesframe>"), "<val>" + string.Join("</val>\n<val>", Vals) + "</val>"),
                Msg("<requestvaluesframe/>"));
            Assert.Equal(7, Solver.Value("M.Kicks"));
        }

        [Fact]
        public void SetPipeIntervalChangesTheTimer()
        {
            // Making an IPC_Timer sets IPC_Timer.TimerInstance, which the assertions read.
            new IPC_Timer();
            try
            {
                Msg("<setpipeinterval>150</setpipeinterval>");
                Assert.Equal(150, IPC_Timer.TimerInstance.Interval);
                Assert.Equal(150, IPC_Timer.GetInterval());
            }
            finally
            {
                // The timer is turned off and its interval reset even when an assertion fails, so
                // later tests start from the default.
                IPC_Timer.TurnOff();
                IPC_Timer.SetIntervalToDefault();
            }
        }

        [Fact]
        public void GeneralMessageShowsItsTextInAMessageBox()
        {
            // The box is modal: a timer ticking in its loop reads it (Mono's MessageBox form keeps
            // the text in msgbox_text) and clicks OK.
            string Shown = null;
            // A Forms timer ticks on the UI thread, and a modal box keeps pumping messages, so the
            // Tick handler runs while the box is open.
            System.Windows.Forms.Timer Closer = new System.Windows.Forms.Timer();
            Closer.Interval = 50;
            Closer.Tick += delegate
            {
                // The open forms are copied first, since clicking OK closes a form and changes
                // Application.OpenForms during the loop.
                foreach (Form F in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (F != Solver.Window)
                    {
                        Shown = F.Text + " : " + F.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F);
                        // The first button on the box is taken as OK, and clicking it ends the
                        // modal loop so Msg can return.
                        F.Controls.OfType<Button>().First().PerformClick();
                    }
            };
            Closer.Start();
            string Reply;
            // The title request after the message proves that requests go on being served once the
            // box is closed.
            try { Reply = Msg("<generalmessage>Hello there</generalmessage><requesttitle/>"); }
            finally { Closer.Stop(); }
            // The caption and text of the box are joined with " : ", so they read as the
            // application name followed by the general message and its text.
            Assert.Equal(AppMain.AppName + " : General Message : Hello there", Shown);
            Assert.Contains("<title>", Reply);
        }
    }
}
