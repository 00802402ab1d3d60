/*
 * Exercises the solver end to end through its static Solver entry points. Each test builds a model
 * document as text with Model and Vars, loads it with Solver.Load, and drives it with Solver.Send
 * messages such as restart, gofor and setvalue. It then reads results back with Solver.Value under
 * structure-qualified names such as VPC.v. Expected values are worked out by hand from each
 * model's own numbers: they are compared exactly where the arithmetic is exact and through Near
 * where integration or a search is involved. Solver state carries across calls within a test, so
 * the order of Load, Restart, GoFor and reads matters.
 */
using System;
using Xunit;

namespace ModelSolver.Tests
{
    /// <summary>
    /// The model language: each model is parsed, run by a restart or a short gofor, and read back.
    /// Every model has its own structure name, so no test can read another's names.
    /// </summary>
    public class LanguageTests
    {
        /// <summary>
        /// Wraps Body in a structure named Name and Math in a math element, with Extra between
        /// them. For example, Model("A", "", "&lt;wrapup&gt;W&lt;/wrapup&gt;") gives
        /// &lt;model&gt;&lt;structure&gt;&lt;name&gt;A&lt;/name&gt;&lt;/structure&gt;&lt;math&gt;&lt;wrapup&gt;W&lt;/wrapup&gt;&lt;/math&gt;&lt;/model&gt;.
        /// Control and display sections go in Extra.
        /// </summary>
        static string Model(string Name, string Body, string Math, string Extra = "")
        {
            return "<model><structure><name>" + Name + "</name>" + Body + "</structure>" + Extra
                + "<math>" + Math + "</math></model>";
        }

        /// <summary>
        /// Takes name and value strings in pairs and builds one var element per pair, so Vars("a",
        /// "0", "b", "1") gives two vars.
        /// </summary>
        static string Vars(params string[] NameVals)
        {
            string S = "<variables>";
            // The test i + 1 < Length stops before an unpaired last argument, so an odd count
            // drops that last name.
            for (int i = 0; i + 1 < NameVals.Length; i += 2)
                S += "<var><name>" + NameVals[i] + "</name><val>" + NameVals[i + 1] + "</val></var>";
            return S + "</variables>";
        }

        /// <summary>
        /// Fails the test unless the load reply contains &lt;done/&gt;, with the whole reply as the
        /// assertion message so that a parse error shows its details.
        /// </summary>
        static void Load(string Text)
        {
            string Reply = Solver.Load(Text);
            Assert.True(Reply.Contains("<done/>"), Reply);
        }

        /// <summary>
        /// Returns the whole reply, which can hold page, message and beep tags besides restartdone.
        /// </summary>
        static string Restart()
        {
            return Solver.Send("<solverin><restart/></solverin>");
        }

        /// <summary>
        /// T goes in solutionint and D in displayint. The tests read values expected after a run of
        /// length T; for example, GoFor("2", "0.5") is followed by checks at x = 2.
        /// </summary>
        static string GoFor(string T, string D)
        {
            return Solver.Send("<solverin><gofor><solutionint>" + T + "</solutionint><displayint>" + D
                + "</displayint></gofor></solverin>");
        }

        /// <summary>
        /// Passes when the value lies in [Expected - Tol, Expected + Tol], bounds included.
        /// </summary>
        static void Near(double Expected, string Name, double Tol)
        {
            Assert.InRange(Solver.Value(Name), Expected - Tol, Expected + Tol);
        }

        /// <summary>
        /// Fails the test unless the load reply contains &lt;failed/&gt;, then returns the reply so
        /// the caller can look for its errorno.
        /// </summary>
        static string ParseError(string Text)
        {
            string Reply = Solver.Load(Text);
            Assert.Contains("<failed/>", Reply);
            return Reply;
        }

        [Fact]
        public void VariablesParmsConstantsAndTimersTakeTheirValues()
        {
            Load(Model("VPC", "<variables><var><name>v</name><val>1.5</val></var><var><name>sum</name></var>"
                + "<parm><name>p</name><val>2</val></parm><constant><name>c</name><val>3</val></constant>"
                + "<timervar><name>t</name><val>4</val><state>UP</state></timervar></variables>"
                + "<definitions><block><name>W</name><def><name>sum</name><val>v + p + c</val></def></block></definitions>",
                "<wrapup>W</wrapup>"));
            // The parsed state holds only until a restart, which takes the holder back to its IC (OFF).
            Assert.Equal(1, Solver.Value("VPC.t_State"));
            Assert.Contains("<restartdone/>", Restart());
            Assert.Equal(1.5, Solver.Value("VPC.v"));
            Assert.Equal(2, Solver.Value("VPC.p"));
            Assert.Equal(3, Solver.Value("VPC.c"));
            // 6.5 is 1.5 + 2 + 3, the sum computed by block W, which runs at wrapup during the
            // restart.
            Assert.Equal(6.5, Solver.Value("VPC.sum"));
            Assert.Equal(4, Solver.Value("VPC.t"));
        }

        [Fact]
        public void IntegralsFollowTheirEquations()
        {
            // x' = -k x; z' = F1 - F2 z; the delays move towards input 1 at rate 2.
            Load(Model("Ints", Vars("k", "0.5")
                + "<equations>"
                + "<diffeq><name>XE</name><integralname>x</integralname><initialval>10</initialval><dervname>dx</dervname><errorlim>0.0001</errorlim></diffeq>"
                + "<backwardeuler><name>ZE</name><integralname>z</integralname><initialval>0</initialval><f1name>f1</f1name><f2name>f2</f2name><errorlim>0.0001</errorlim></backwardeuler>"
                + "<delay><name>DE</name><outputname>d</outputname><initialval>0</initialval><inputname>din</inputname><rateconstname>dk</rateconstname><errorlim>0.0001</errorlim></delay>"
                + "<stabledelay><name>SE</name><outputname>s</outputname><initialval>0</initialval><inputname>sin</inputname><rateconstname>sk</rateconstname><dxmaxname>smax</dxmaxname></stabledelay>"
                + "</equations><definitions>"
                + "<block><name>P</name><def><name>f1</name><val>1</val></def><def><name>f2</name><val>k</val></def>"
                + "<def><name>din</name><val>1</val></def><def><name>dk</name><val>2</val></def>"
                + "<def><name>sin</name><val>1</val></def><def><name>sk</name><val>2</val></def><def><name>smax</name><val>100</val></def></block>"
                + "<block><name>D</name><def><name>dx</name><val>- k * x</val></def></block></definitions>",
                "<parms>P</parms><dervs>D</dervs>"));
            Assert.Contains("<restartdone/>", Restart());
            // Before any gofor, x still holds its initialval of 10.
            Assert.Equal(10, Solver.Value("Ints.x"));
            Assert.Contains("<solutiondone/>", GoFor("2", "0.5"));
            // With k = 0.5 from Vars, x = 10 e^(-0.5 * 2) = 10 e^-1 ≈ 3.679.
            Near(10 * Math.Exp(-1), "Ints.x", 0.02);
            // z' = 1 - 0.5 z starting from 0 gives z = 2 (1 - e^(-0.5 t)), so z(2) = 2 (1 - e^-1)
            // ≈ 1.264.
            Near(2 * (1 - Math.Exp(-1)), "Ints.z", 0.01);
            // d' = 2 (1 - d) starting from 0 gives d(2) = 1 - e^-4 ≈ 0.982.
            Near(1 - Math.Exp(-4), "Ints.d", 0.01);
            // The stable delay has the same input and rate as the delay, so it is checked against
            // the same value with a tenfold tighter tolerance.
            Near(1 - Math.Exp(-4), "Ints.s", 0.001);
        }

        [Fact]
        public void CalcLagUpdatesTheLag()
        {
            // At rate 2 the lag moves from 1 toward its input 5 as 5 - 4 e^-2x; without calclag it keeps its IC.
            Load(Model("Lags", "<equations>"
                + "<lag><name>L</name><outputname>y</outputname><initialval>1</initialval><inputname>in</inputname><rateconstname>r</rateconstname></lag>"
                + "<lag><name>M</name><outputname>w</outputname><initialval>1</initialval><inputname>in2</inputname><rateconstname>r2</rateconstname></lag>"
                + "</equations><definitions><block><name>D</name><def><name>in</name><val>5</val></def><def><name>r</name><val>2</val></def>"
                + "<def><name>in2</name><val>5</val></def><def><name>r2</name><val>0</val></def><calclag>y</calclag></block></definitions>",
                "<dervs>D</dervs>"));
            Restart();
            Assert.Equal(1, Solver.Value("Lags.y"));
            Assert.Contains("<solutiondone/>", GoFor("1", "1"));
            // At x = 1, y = 5 - 4 e^-2 ≈ 4.459, checked to within 1e-6.
            Near(5 - 4 * Math.Exp(-2), "Lags.y", 1e-6);
            // Lag M has no calclag in block D and its rate r2 is 0, so w is expected to stay at
            // its initialval of 1.
            Assert.Equal(1, Solver.Value("Lags.w"));
        }

        [Fact]
        public void ImplicitMathSolvesTheImplicitEquation()
        {
            Load(Model("Imp", "<equations><impliciteq><name>IE</name><startname>u</startname><initialval>1</initialval>"
                + "<endname>uend</endname><errorlim>0.000001</errorlim><searchmin>0.01</searchmin><searchmax>10</searchmax></impliciteq></equations>"
                + "<definitions><block><name>W</name><implicitmath><name>u</name>"
                + "<def><name>uend</name><val>( u + ( 2 / u ) ) / 2</val></def></implicitmath></block></definitions>",
                "<wrapup>W</wrapup>"));
            Assert.Contains("<restartdone/>", Restart());
            // The fixed point of u = (u + 2/u) / 2 satisfies u^2 = 2, so u ≈ 1.41421, which lies
            // inside the search range of 0.01 to 10.
            Near(Math.Sqrt(2), "Imp.u", 0.0001);
        }

        [Fact]
        public void CurveIsUsedInMath()
        {
            // y = x - 0.05 x^2 on [0,10], with straight tails of the end slopes.
            Load(Model("Crv", Vars("a", "0", "b", "0", "c", "0")
                + "<functions><curve><name>Sat</name><point><x>0</x><y>0</y><slope>1</slope></point>"
                + "<point><x>10</x><y>5</y><slope>0</slope></point></curve></functions>"
                + "<definitions><block><name>W</name><def><name>a</name><val>Sat [ 4 ]</val></def>"
                + "<def><name>b</name><val>Sat [ -2 ]</val></def><def><name>c</name><val>Sat [ 20 ]</val></def></block></definitions>",
                "<wrapup>W</wrapup>"));
            Restart();
            // Inside [0, 10]: 4 - 0.05 * 16 = 3.2.
            Near(3.2, "Crv.a", 1e-9);
            // Below 0 the tail keeps the start slope of 1 through (0, 0), so -2 maps to -2.
            Near(-2, "Crv.b", 1e-9);
            // Above 10 the end slope is 0, so 20 maps to the end value of 5.
            Near(5, "Crv.c", 1e-9);
        }

        [Fact]
        public void CurveErrorsStopTheParse()
        {
            string Point = "<point><x>1</x><y>1</y><slope>0</slope></point>";
            string Pt0 = "<point><x>0</x><y>0</y><slope>0</slope></point>";
            Func<string, string> M = C => Model("CE", "<functions>" + C + "</functions>", "");
            // A curve with a single point is rejected with 21100.
            Assert.Contains("<errorno>21100</errorno>", ParseError(M("<curve><name>A</name>" + Point + "</curve>")));
            // Points whose x falls from 1 to 0 are rejected with 21110.
            Assert.Contains("<errorno>21110</errorno>", ParseError(M("<curve><name>B</name>" + Point + Pt0 + "</curve>")));
            // Two curves both named C are rejected with 21400, though each would be valid alone.
            Assert.Contains("<errorno>21400</errorno>", ParseError(M("<curve><name>C</name>" + Pt0 + Point
                + "</curve><curve><name>C</name>" + Pt0 + Point + "</curve>")));
        }

        [Fact]
        public void BlockStatementsRunInOrder()
        {
            Load(Model("Blk", Vars("a", "4", "d", "0", "cond", "0", "cp", "0", "i1", "0", "i2", "0", "tc", "0", "called", "0", "after", "0")
                + "<definitions><block><name>Sub</name><def><name>called</name><val>a * 2</val></def><exitblock/>"
                + "<def><name>called</name><val>-1</val></def></block>"
                + "<block><name>W</name><def><name>d</name><val>( a + 1 ) * 2</val></def>"
                + "<conditional><name>cond</name><test>a GT 3</test><true>7</true><false>8</false></conditional>"
                + "<copy><from>d</from><to>cp</to></copy>"
                + "<if><test>a GT 3</test><true><def><name>i1</name><val>1</val></def>"
                + "<andif><test>a LT 3</test><true><def><name>i2</name><val>1</val></def></true><false><def><name>i2</name><val>2</val></def></false></andif></true>"
                + "<false><def><name>i1</name><val>-1</val></def></false></if>"
                + "<testcase><case><test>a GT 5</test><def><name>tc</name><val>1</val></def></case>"
                + "<case><test>a GT 3</test><def><name>tc</name><val>2</val></def></case>"
                + "<case><test>1</test><def><name>tc</name><val>3</val></def></case></testcase>"
                + "<call>Sub</call><def><name>after</name><val>1</val></def></block></definitions>",
                "<wrapup>W</wrapup>"));
            Assert.Contains("<restartdone/>", Restart());
            // d = (4 + 1) * 2 = 10, and the copy that follows gives cp the same 10.
            Assert.Equal(10, Solver.Value("Blk.d"));
            // a = 4 passes a GT 3, so the conditional takes its true value of 7.
            Assert.Equal(7, Solver.Value("Blk.cond"));
            Assert.Equal(10, Solver.Value("Blk.cp"));
            Assert.Equal(1, Solver.Value("Blk.i1"));
            // The outer if is true, so i1 = 1. The nested andif tests a LT 3, which fails, so i2
            // takes its false value of 2.
            Assert.Equal(2, Solver.Value("Blk.i2"));
            // Cases are tried in order and only the first that passes runs: a GT 5 fails, a GT 3
            // sets tc to 2, and the always-true third case does not overwrite it.
            Assert.Equal(2, Solver.Value("Blk.tc"));
            // Sub sets called to 4 * 2 = 8, and its exitblock skips the def that would set -1.
            Assert.Equal(8, Solver.Value("Blk.called"));
            // The exit inside Sub ends only Sub, so W goes on to set after.
            Assert.Equal(1, Solver.Value("Blk.after"));
        }

        [Fact]
        public void PageMessageBeepAndStopReachTheController()
        {
            // The four entry points run in order: context, parms, dervs, wrapup.
            Load(Model("Out", Vars("after", "0", "flag", "0")
                + "<definitions><block><name>C</name><page>Main</page><message>hello there</message><beep/></block>"
                + "<block><name>W</name><if><test>flag</test><true><stop/></true></if><def><name>after</name><val>after + 1</val></def></block></definitions>",
                "<context>C</context><wrapup>W</wrapup>"));
            string Reply = Restart();
            Assert.Contains("<page>Main</page>", Reply);
            Assert.Contains("<message>hello there</message>", Reply);
            Assert.Contains("<beep/>", Reply);
            Assert.Contains("<restartdone/>", Reply);
            // W ran once at the restart with flag at 0, so after went from 0 to 1.
            Assert.Equal(1, Solver.Value("Out.after"));

            // A stop ends the pass: what follows it does not run, and no run report is sent.
            Reply = Solver.Send("<solverin><setvalue><var>Out.flag</var><val>1</val></setvalue></solverin>");
            // Setting flag to 1 reruns W, which now reaches stop, and the parameter change is
            // reported as failed.
            Assert.Contains("<parameterchangefailed/>", Reply);
            Assert.DoesNotContain("<runreport>", Reply);
            Assert.Equal(1, Solver.Value("Out.after"));
        }

        [Fact]
        public void TimerFiresOnTimedOut()
        {
            Load(Model("Tmr", "<variables><var><name>fired</name><val>0</val></var><var><name>at</name><val>0</val></var>"
                + "<timervar><name>T</name><val>0</val><state>OFF</state></timervar></variables>"
                + "<definitions><block><name>C</name><timer><name>T</name><val>1.25</val><state>DOWN</state></timer></block>"
                + "<block><name>W</name><ontimedout><name>T</name><def><name>fired</name><val>fired + 1</val></def>"
                + "<def><name>at</name><val>System.X</val></def><timer><name>T</name><val>0</val><state>OFF</state></timer><beep/></ontimedout></block></definitions>",
                "<context>C</context><wrapup>W</wrapup>"));
            Restart();
            // Context block C set T to 1.25 with state DOWN at the restart, in place of the
            // declared 0 and OFF.
            Assert.Equal(1.25, Solver.Value("Tmr.T"));
            Assert.Equal(0, Solver.Value("Tmr.fired"));
            // Within a run of 2, T times out at x = 1.25, and the beep inside ontimedout appears
            // in the gofor reply.
            Assert.Contains("<beep/>", GoFor("2", "0.5"));
            // fired is 1: the body ran once during the run, and that run set T back to 0 with
            // state OFF.
            Assert.Equal(1, Solver.Value("Tmr.fired"));
            // at recorded System.X while the body ran, which is expected to be 1.25 to within
            // 1e-9.
            Near(1.25, "Tmr.at", 1e-9);
            // After the body set state OFF, T_State reads 0.
            Assert.Equal(0, Solver.Value("Tmr.T_State"));
        }

        [Fact]
        public void OnJustChangedRunsOnlyForItsVariable()
        {
            Load(Model("Ojc", "<variables><parm><name>k</name><val>1</val></parm><parm><name>m</name><val>1</val></parm>"
                + "<var><name>kicks</name><val>0</val></var></variables>"
                + "<definitions><block><name>P</name><onjustchanged><name>k</name>"
                + "<def><name>kicks</name><val>kicks + 100</val></def></onjustchanged></block></definitions>",
                "<parms>P</parms>"));
            Restart();
            // No change to k has been made yet, and kicks is expected to stay 0 after the restart.
            Assert.Equal(0, Solver.Value("Ojc.kicks"));
            Solver.Send("<solverin><setvalue><var>Ojc.m</var><val>2</val></setvalue></solverin>");
            // Changing m, which the onjustchanged does not name, leaves kicks at 0.
            Assert.Equal(0, Solver.Value("Ojc.kicks"));
            Solver.Send("<solverin><setvalue><var>Ojc.k</var><val>2</val></setvalue></solverin>");
            // Changing k runs the body once, adding 100.
            Assert.Equal(100, Solver.Value("Ojc.kicks"));
        }

        [Fact]
        public void ControlAndDisplayReachTheController()
        {
            // Every widget is given row 1 and col 1 through Rc.
            string Rc = "<row>1</row><col>1</col>";
            string Extra = "<control><gofor><solutionint>2</solutionint></gofor><gobar/><initialx>7</initialx><settlingtime>9</settlingtime></control>"
                + "<display><common><addarrows/><addarrowsnewline/><font>Courier</font>"
                + "<tree><branch><name>Br</name><label>Branch</label><parent>Root</parent></branch>"
                + "<leaf><name>Lf</name><label>Leaf</label><parent>Br</parent></leaf></tree><displayfirst>Lf</displayfirst>"
                + "<repeatlist><name>Steps</name><firstval>0</firstval><repeat><reps>3</reps><stepsize>2</stepsize></repeat></repeatlist></common>"
                + "<panel><name>Lf</name><tablabel>Leaf tab</tablabel>"
                + "<editbox>" + Rc + "<name>Disp.v</name><min>0</min><max>5</max></editbox>"
                + "<infobutton>" + Rc + "<label>Info</label><line>first line</line><line>second line</line></infobutton>"
                + "<label>" + Rc + "<text>Plain text</text><justify>left</justify></label>"
                + "<note>" + Rc + "<name>N1</name><text>note text</text></note>"
                + "<radiobuttons>" + Rc + "<name>Disp.v</name><listname>Steps</listname></radiobuttons>"
                + "<slidebar>" + Rc + "<name>Disp.v</name><listname>Steps</listname><nolabel/></slidebar>"
                + "<showcurve>" + Rc + "<xaxis><name>Disp.v</name></xaxis><yaxis><linetype>dot</linetype></yaxis><curvename>Disp.K</curvename><noghost/></showcurve>"
                + "<showgraph>" + Rc + "<xaxis><name>System.X</name></xaxis><yaxis><name>Disp.v</name><linecolor>teal</linecolor></yaxis></showgraph>"
                + "<showmap>" + Rc + "<xaxis><name>Disp.v</name></xaxis><yaxis><name>Disp.w</name></yaxis><blockname>Disp.B</blockname>"
                + "<ghost><linetype>dash</linetype></ghost></showmap>"
                + "<groupbox>" + Rc + "<high>2</high><wide>2</wide><structurename>Disp</structurename></groupbox>"
                + "</panel></display>";
            // Extra places control and display after the structure, whose name Disp qualifies the
            // Disp.v and Disp.w that the widgets name.
            Load(Model("Disp", Vars("v", "1", "w", "0"), "", Extra));
            string Info = Solver.Send("<solverin><requestcontrollerinfo/></solverin>");
            // The controller info echoes values with a space on each side, as in <initialx> 7
            // </initialx>. Each string is checked only for presence, not for order.
            string[] Expected = { "<gobar/>", "<initialx> 7 </initialx>", "<settlingtime> 9 </settlingtime>",
                "<addarrows/>", "<addarrowsnewline/>", "<font> Courier </font>", "<branch>", "<label> Branch </label>",
                "<displayfirst> Lf </displayfirst>", "<repeatlist>", "<stepsize> 2 </stepsize>", "<panel>",
                "<tablabel> Leaf tab </tablabel>", "<editbox>", "<max> 5 </max>", "<line> second line </line>",
                "<text> Plain text </text>", "<text> note text </text>", "<radiobuttons>", "<listname> Steps </listname>",
                "<slidebar>", "<curvename> Disp.K </curvename>", "<linecolor> teal </linecolor>",
                "<blockname> Disp.B </blockname>", "<ghost>", "<groupbox>", "<structurename> Disp </structurename>", "</panel>" };
            foreach (string S in Expected) Assert.Contains(S, Info);
        }

        [Fact]
        public void SchemaOrderAndTimerStatesAreEnforced()
        {
            // An if's branches come in the order true, false.
            string Reply = ParseError(Model("Ord", Vars("a", "0") + "<definitions><block><name>W</name><if><test>1</test>"
                + "<false><def><name>a</name><val>1</val></def></false><true><def><name>a</name><val>2</val></def></true></if></block></definitions>", ""));
            // false before true breaks the branch order and is rejected with 2230.
            Assert.Contains("<errorno>2230</errorno>", Reply);
            // A lag needs its input name.
            Reply = ParseError(Model("Ord2", "<equations><lag><name>L</name><outputname>y</outputname><rateconstname>r</rateconstname></lag></equations>", ""));
            Assert.Contains("<errorno>2220</errorno>", Reply);
            // The reply names the missing element.
            Assert.Contains("inputname", Reply);
            // A timer state must be OFF, UP or DOWN.
            Reply = ParseError(Model("Ord3", "<variables><timervar><name>T</name><state>SIDEWAYS</state></timervar></variables>", ""));
            // SIDEWAYS is none of OFF, UP or DOWN, giving 13120.
            Assert.Contains("<errorno>13120</errorno>", Reply);
        }
    }
}
