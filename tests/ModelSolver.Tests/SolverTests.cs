/*
 * Tests for the solver's run-time behaviour, each built on a small XML model. The models are
 * assembled from the Model, Block and Def helpers. Every test loads its model through the shared
 * Solver driver, restarts it, sends SolverIn messages and asserts on both the collected replies
 * and the values read back by name. The solver keeps its state in statics, so each test begins
 * with a Load of its own rather than relying on what an earlier test left behind.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace ModelSolver.Tests
{
    /// <summary>
    /// The solver's run-time parts: each model is parsed, restarted and run through the SolverIn
    /// messages the controller sends, and read back by name.
    /// </summary>
    public class SolverTests
    {
        /// <summary>
        /// The structure is always named S, which is why Value prefixes "S." and blocks are
        /// referred to as S.D, S.W and so on.
        /// </summary>
        static string Model(string Body, string Math)
        {
            return "<model><structure><name>S</name>" + Body + "</structure><math>" + Math + "</math></model>";
        }

        static string Block(string Name, string Statements)
        {
            return "<block><name>" + Name + "</name>" + Statements + "</block>";
        }

        static string Def(string Name, string Val)
        {
            return "<def><name>" + Name + "</name><val>" + Val + "</val></def>";
        }

        // y' = -y from y = 1, so y = e^-x.
        static readonly string Decay = Model(
            "<equations><diffeq><name>E</name><integralname>y</integralname><initialval>1</initialval>"
            + "<dervname>dy</dervname><errorlim>0.0001</errorlim></diffeq></equations>"
            + "<definitions>" + Block("D", Def("dy", "- y")) + "</definitions>", "<dervs>S.D</dervs>");

        /// <summary>
        /// Loading also requires a completed restart, so each test starts its runs from the model's
        /// initial values.
        /// </summary>
        static void Load(string Text)
        {
            Assert.Contains("<done/>", Solver.Load(Text));
            Assert.Contains("<restartdone/>", Send("<restart/>"));
        }

        static string Send(string Body)
        {
            return Solver.Send("<solverin>" + Body + "</solverin>");
        }

        /// <summary>
        /// Builds a gofor or goto message, for example Go("gofor", 1, 0.5) gives
        /// &lt;gofor&gt;&lt;solutionint&gt;1&lt;/solutionint&gt;&lt;displayint&gt;0.5&lt;/displayint&gt;&lt;/gofor&gt;.
        /// </summary>
        static string Go(string Kind, double T, double D)
        {
            return "<" + Kind + "><solutionint>" + T + "</solutionint><displayint>" + D + "</displayint></" + Kind + ">";
        }

        /// <summary>
        /// Reads a model variable; system variables such as System.X are read through Solver.Value
        /// directly because they are not under S.
        /// </summary>
        static double Value(string Name)
        {
            return Solver.Value("S." + Name);
        }

        [Fact]
        public void GoForReachesTheAnalyticValueAndGoToStopsAtTheNextMultiple()
        {
            Load(Decay);
            // A gofor of 1 from a restart at x = 0 must finish at x = 1.
            Assert.Contains("<solutiondone/>", Send(Go("gofor", 1, 0.5)));
            Assert.Equal(1, Solver.Value("System.X"), 12);
            // Each accepted step errs by less than 1.5 error limits, and a decay does not grow them.
            Assert.InRange(Math.Abs(Value("y") - Math.Exp(-1)), 0, 1.5e-4 * Solver.Value("System.Steps"));
            // The goto starts from x = 1 and stops at 1.5, the next multiple of 0.75, not at 1 +
            // 0.75 = 1.75.
            Assert.Contains("<solutiondone/>", Send(Go("goto", 0.75, 0.25)));
            Assert.Equal(1.5, Solver.Value("System.X"), 12);
            // y' = 3y from 1 with a limit of 3: a first step of 1 errs by exactly 1.5 limits and must shrink.
            Load(Model("<equations><diffeq><name>E</name><integralname>y</integralname><initialval>1</initialval>"
                + "<dervname>dy</dervname><errorlim>3</errorlim></diffeq></equations>"
                + "<definitions>" + Block("D", Def("dy", "3 * y")) + "</definitions>", "<dervs>S.D</dervs>"));
            // The display interval of 100 is far longer than the run, yet the run still has to
            // finish at x = 1.
            Assert.Contains("<solutiondone/>", Send(Go("gofor", 1, 100)));
            Assert.Equal(1, Solver.Value("System.X"), 12);
        }

        [Fact]
        public void StopSolutionEndsTheRunningSolutionOnly()
        {
            Load(Decay);
            // The stop is written as the controller writes it: once the run has moved, and whole,
            // so the solver never reads a file that is still empty.
            Var_Base X = Var_Base.Get(SystemNames.X);
            // Stands in for the controller and waits until System.X moves off zero, so the stop
            // arrives while the gofor is running.
            System.Threading.Thread Controller = new System.Threading.Thread(() =>
            {
                while (X.Val == 0) System.Threading.Thread.Sleep(1);
                System.IO.File.WriteAllText(IPC_Pipe.In + ".tmp", "<solverin><stopsolution/></solverin>");
                System.IO.File.Move(IPC_Pipe.In + ".tmp", IPC_Pipe.In);
            });
            Controller.Start();
            // Send stays in its solve loop during this long run, and the stop written by the other
            // thread is picked up there.
            string Reply = Send(Go("gofor", 1000, 0.01));
            Assert.Contains("<solutionstopped/>", Reply);
            Assert.DoesNotContain("<solutiondone/>", Reply);
            // The lower bound of double.Epsilon excludes zero, and the upper bound of 999 shows
            // the run ended well short of 1000.
            Assert.InRange(Solver.Value("System.X"), double.Epsilon, 999);
            // The next run must complete normally, so the stop cannot carry over into later
            // solutions.
            Reply = Send(Go("gofor", 1, 1));
            Assert.Contains("<solutiondone/>", Reply);
            Assert.DoesNotContain("<solutionstopped/>", Reply);
        }

        [Fact]
        public void SettlingReportsMetricsAndMakesTheSettledValuesInitial()
        {
            Load(Decay);
            // Settling for 2 takes y from 1 to about e^-2 ≈ 0.1353.
            string Reply = Send("<requestsettling>2</requestsettling>");
            Assert.Contains("<settlingmetrics>Settling Time : 2", Reply);
            Assert.Contains("<settledone/>", Reply);
            double Settled = Value("y");
            Assert.InRange(Settled, Math.Exp(-2) - 0.005, Math.Exp(-2) + 0.005);
            // After the restart X returns to 0, while y keeps its settled value as its new initial
            // value.
            Send("<restart/>");
            Assert.Equal(0, Solver.Value("System.X"));
            Assert.Equal(Settled, Value("y"));
        }

        [Fact]
        public void WhiteNoiseStaysInItsLimitsAndNormalDrawsRepeatAfterRestart()
        {
            // w is bounded to [2, 3], lo and hi track its minimum and maximum over the wrapup
            // passes, and sum accumulates the normal draws in n.
            Load(Model("<variables><whitenoise><name>w</name><lowerlim>2</lowerlim><upperlim>3</upperlim></whitenoise>"
                + "<normaldist><name>n</name></normaldist>"
                + "<var><name>lo</name><val>100</val></var><var><name>hi</name><val>-100</val></var><var><name>sum</name><val>0</val></var></variables>"
                + "<definitions>" + Block("W", Def("lo", "lo MIN w") + Def("hi", "hi MAX w") + Def("sum", "sum + n")) + "</definitions>",
                "<wrapup>S.W</wrapup>"));
            Send(Go("gofor", 1, 1));
            // The draws must land within 0.2 of each limit over the run.
            Assert.InRange(Value("lo"), 2, 2.2);
            Assert.InRange(Value("hi"), 2.8, 3);
            double Sum = Value("sum");
            // A plain restart replays the same draws, while scramble before the restart changes
            // them.
            Send("<restart/>" + Go("gofor", 1, 1));
            Assert.Equal(Sum, Value("sum"));
            Send("<scramble/><restart/>" + Go("gofor", 1, 1));
            Assert.NotEqual(Sum, Value("sum"));
        }

        [Fact]
        public void MapRequestReturnsItsHundredPoints()
        {
            Load(Model("<variables><var><name>x</name><val>3</val></var><var><name>y</name><val>0</val></var></variables>"
                + "<definitions>" + Block("M", Def("y", "x * 2")) + "</definitions>", "<wrapup>S.M</wrapup>"));
            // Sweeps S.x from 0 to 10 and evaluates S.M at each point, so x = 5 gives y = 5 * 2 =
            // 10.
            string Reply = Send("<requestmap><id>7</id><task>t</task><block>S.M</block><x>S.x</x><y>S.y</y><min>0</min><max>10</max></requestmap>");
            // Carriage returns are stripped so the check holds under either line ending.
            Assert.StartsWith("<map>\n<id>7</id>\n<task>t</task>\n<block>S.M</block>\n<point><x>0</x><y>0</y></point>", Reply.Replace("\r", ""));
            Assert.Equal(100, Regex.Matches(Reply, "<point>").Count);
            Assert.Contains("<point><x>5</x><y>10</y></point>", Reply);
            // After the map, x is back at 3 and y is 3 * 2 = 6.
            Assert.Equal(3, Value("x"));
            Assert.Equal(6, Value("y"));
        }

        [Fact]
        public void ASecondParseOfTheSameModelRunsTheSame()
        {
            // A curve, a lag, an implicit equation (u = 10 - u, which plain substitution never
            // settles) and a timer, all looked up by name at run time.
            string Text = Model("<variables><timervar><name>t</name></timervar><var><name>c</name><val>0</val></var></variables>"
                + "<equations><lag><name>L</name><outputname>g</outputname><initialval>0</initialval><inputname>gin</inputname><rateconstname>gk</rateconstname></lag>"
                + "<impliciteq><name>I</name><startname>u</startname><initialval>0</initialval><endname>ue</endname><errorlim>0.000001</errorlim></impliciteq></equations>"
                + "<functions><curve><name>Sq</name><point><x>0</x><y>0</y><slope>0</slope></point><point><x>2</x><y>4</y><slope>4</slope></point></curve></functions>"
                + "<definitions>" + Block("C", "<timer><name>t</name><val>0.25</val><state>DOWN</state></timer>")
                + Block("D", Def("gin", "1") + Def("gk", "1") + "<calclag>g</calclag>"
                    + "<implicitmath><name>u</name>" + Def("ue", "10 - u") + "</implicitmath>" + Def("c", "Sq [ 1.5 ]"))
                + "</definitions>", "<context>S.C</context><dervs>S.D</dervs>");
            // Parsing the same text twice in one process means that state left in statics by the
            // first parse must not change the second run.
            for (int i = 0; i < 2; i++)
            {
                Load(Text);
                Assert.Contains("<solutiondone/>", Send(Go("gofor", 1, 1)));
                // The lag with input 1 and rate 1 from 0 gives 1 - e^-1 at x = 1, and u = 10 - u
                // settles at 5.
                Assert.Equal(1 - Math.Exp(-1), Value("g"), 6);
                Assert.Equal(5, Value("u"), 5);
                // The curve through (0,0) with slope 0 and (2,4) with slope 4 matches x², so
                // Sq[1.5] = 2.25, and the timer counts down from 0.25 over 1 to -0.75.
                Assert.Equal(2.25, Value("c"), 12);
                Assert.Equal(-0.75, Value("t"), 9);
            }
        }

        [Fact]
        public void PagesReachTheControllerAfterEachPassButNotWhileSettling()
        {
            Assert.Contains("<done/>", Solver.Load(Model("<definitions>" + Block("W", "<page>Main</page><page>Main</page>")
                + "</definitions>", "<wrapup>S.W</wrapup>")));
            // The restart reply carries Main once and a run of 0.02 carries it twice, even though
            // the block names it twice.
            Assert.Equal(1, Regex.Matches(Send("<restart/>"), "<page>Main</page>").Count);
            Assert.Equal(2, Regex.Matches(Send(Go("gofor", 0.02, 1)), "<page>Main</page>").Count);
            Assert.DoesNotContain("<page>", Send("<requestsettling>0.02</requestsettling>"));
            // The stop follows the settling request in the same message and ends the settling,
            // which is reported as settlestopped.
            Assert.Contains("<settlestopped/>", Send("<requestsettling>1000</requestsettling><stopsolution/>"));
            Assert.Contains("<page>Main</page>", Send("<restart/>"));
        }

        [Fact]
        public void RunTimeLookupsReportUnknownAndUndefinedVariables()
        {
            // u has no value, nosuch is not declared, and the empty math section means blocks run
            // only when a message names them.
            Load(Model("<variables><var><name>u</name></var><var><name>v</name><val>0</val></var></variables><definitions>"
                + Block("E", Def("v", "nosuch + 1")) + Block("F", "<copy><from>u</from><to>v</to></copy>")
                + "</definitions>", ""));
            // Clicking S.E makes the lookup of S.nosuch fail, which is reported as error number
            // 26210.
            string Reply = Send("<clickactionbutton>S.E</clickactionbutton>");
            Assert.Contains("<error>Can't find this variable : S.nosuch</error>", Reply);
            Assert.Contains("<errorno>26210</errorno>", Reply);
            // Copying the undefined S.u is reported as error number 26211, with the variable's
            // name included in the reply.
            Reply = Send("<clickactionbutton>S.F</clickactionbutton>");
            Assert.Contains("<variable>S.u</variable>", Reply);
            Assert.Contains("<errorno>26211</errorno>", Reply);
        }
    }
}
