/*
 * Checks the main window shell: its title, menu and panels; the settings it writes to the INI file
 * on close and reads back on the next open; startup from a command line argument; the Advanced
 * dialog and About box; and File Exit ending the message loop. Tests that change shared static
 * settings or files put them back in finally blocks so later tests see the earlier state.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ModelSolver;
using Xunit;

namespace ModelSolver.Tests
{
    public class ShellTests
    {
        [Fact]
        public void MainWindowOpensWithMenuAndStatusBar()
        {
            MainWindow W = Solver.Window;
            Assert.Equal(AppMain.AppName, W.Text.Split(':')[0].Trim());
            Assert.Equal(new[] { "File", "Advanced", "About" },
                W.Menu.MenuItems.Cast<MenuItem>().Select(M => M.Text).ToArray());
            // Exit is the first File item; FileExitEndsTheMessageLoop clicks it by that index.
            Assert.Equal("Exit", M_File.Instance.MenuItems[0].Text);
            Assert.Contains(W.Controls.Cast<Control>(), C => C is StatusBar);
            Assert.Contains(W.Controls.Cast<Control>(), C => C is PanelLeft);
            Assert.Contains(W.Controls.Cast<Control>(), C => C is PanelRight);
        }

        [Fact]
        public void SettingsSavedOnCloseAreReadAtTheNextStart()
        {
            string Ini = Path.ChangeExtension(Application.ExecutablePath, ".INI");
            try
            {
                MainWindow First = new MainWindow();
                First.Location = new System.Drawing.Point(70, 60);
                First.Size = new System.Drawing.Size(500, 300);
                INI_Manager.PipeInterval = 150;
                INI_Manager.HideWindow = true;
                // Closing the window writes its location, size and the INI_Manager settings to the
                // INI file.
                First.Close();
                Assert.True(System.IO.File.Exists(Ini));

                // The settings are overwritten before the next window opens, so the assertions
                // below can only pass if the values came from the file.
                INI_Manager.WindowLeft = INI_Manager.WindowTop = 0;
                INI_Manager.PipeInterval = 200;
                INI_Manager.HideWindow = false;
                MainWindow Next = new MainWindow();
                Assert.Equal(new System.Drawing.Point(70, 60), Next.Location);
                Assert.Equal(new System.Drawing.Size(500, 300), Next.Size);
                Assert.Equal(150, INI_Manager.PipeInterval);
                Assert.True(INI_Manager.HideWindow);
                // HideWindow read from the file makes the new window start minimized.
                Assert.Equal(FormWindowState.Minimized, Next.WindowState);
                Next.Dispose();
            }
            finally
            {
                System.IO.File.Delete(Ini);
                INI_Manager.HideWindow = false;
                INI_Manager.PipeInterval = 200;
            }
        }

        [Fact]
        public void CommandLineNamesTheModelAndPipeID()
        {
            string Model = Path.Combine(Solver.Dir, "cmd.xml");
            System.IO.File.WriteAllText(Model, "<model><math></math></model>");
            Solver.Drain();
            try
            {
                StartupManager.CommandLineParseFailed = false;
                // With HasArg1 set, Start parses Arg1 as the command line.
                CommandLine.HasArg1 = true;
                CommandLine.Arg1 = "<commandline><model>" + Model + "</model><pipeid>7</pipeid></commandline>";
                StartupManager.Start();
                Assert.Equal(Model, CommandLine.Model);
                Assert.Equal("7", IPC_Pipe.GetID());
                // Start also loads the named model and sends its parse outcome.
                Assert.Contains("<parseoutcome><done/></parseoutcome>", Solver.Drain());

                // The model is required: without it the argument is reported and no model is read.
                CommandLine.Arg1 = "<commandline><pipeid>8</pipeid></commandline>";
                StartupManager.Start();
                string Reply = Solver.Drain();
                // The failed parse is recorded in CommandLineParseFailed as well as reported.
                Assert.True(StartupManager.CommandLineParseFailed);
                Assert.Contains("<activity>Parsing Command Line</activity>", Reply);
                Assert.Contains("<errorno>2220</errorno>", Reply);
                Assert.DoesNotContain("<parseoutcome>", Reply);
            }
            finally
            {
                // The argument, flag and pipe ID are cleared so that later tests do not start from
                // this command line.
                CommandLine.HasArg1 = false;
                StartupManager.CommandLineParseFailed = false;
                IPC_Pipe.SetID("");
            }
        }

        [Fact]
        public void AdvancedDialogAndAboutBoxOpen()
        {
            // A model is loaded so the Parsing page has a parse to report on.
            Solver.Load("<model><math></math></model>");
            using (Advanced_Dialog D = new Advanced_Dialog())
            {
                TabControl TC = D.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "Command Line", "Pipe", "INI", "Messages", "Parsing" },
                    TC.TabPages.Cast<TabPage>().Select(P => P.Text.Trim()).ToArray());
                D.Show();
                // Each tab page is selected once before the page texts are read.
                foreach (TabPage P in TC.TabPages) TC.SelectedTab = P;
                // Texts collects the text of each control on a page and of its direct children,
                // one level deep.
                string Texts(TabPage P) => string.Join("\n", P.Controls.Cast<Control>()
                    .SelectMany(C => new[] { C }.Concat(C.Controls.Cast<Control>())).Select(C => C.Text));
                Assert.Contains("Pipe Interval : " + INI_Manager.PipeInterval, Texts(TC.TabPages[2]));
                Assert.Contains("In Box   Messages : " + IPC_InBox.GetArchiveCount(), Texts(TC.TabPages[3]));
                Assert.Contains("Out Box", Texts(TC.TabPages[3]));
                Assert.Contains("Tags : " + PParserEngine.TagCount, Texts(TC.TabPages[4]));
            }
            using (AboutDialogBox About = new AboutDialogBox())
            {
                About.Show();
                Assert.NotNull(About.Controls.OfType<PictureBox>().Single().Image);
            }
        }

        [Fact]
        public void FileExitEndsTheMessageLoop()
        {
            Form Shown = new Form();
            // Timer here is the Forms timer, so its Tick runs inside the message loop that
            // Application.Run starts.
            Timer Click = new Timer { Interval = 50 };
            Click.Tick += delegate { Click.Stop(); M_File.Instance.MenuItems[0].PerformClick(); };
            // The timer starts when the form loads, so the click comes after the loop is running.
            Shown.Load += delegate { Click.Start(); };
            Application.Run(Shown);
            // Run has returned, so the loop has ended and the form is closed or hidden.
            Assert.True(Shown.IsDisposed || !Shown.Visible);
        }
    }
}
