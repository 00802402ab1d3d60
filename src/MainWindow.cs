using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ModelSolver
  {

   /// <summary>
   /// The main form. It sizes and places itself from INI_Manager settings, builds the menu, panels
   /// and status bar, and on first idle runs command-line, startup and pipe setup. On closing it
   /// saves the normal-state bounds to the INI file and closes the pipe.
   /// </summary>
   public class MainWindow : Form
     {
      static MainWindow MW;
      public static Font BasicFont;

      public MainWindow()
        {
         MW = this;


         // Load the main window

         INI_Manager.Load();

         // INI_Manager.Load above runs before any of the stored window settings are read.
         BasicFont = MW.Font;

         Text = AppMain.AppName;
         Icon = ResourceManager.GetAppIcon();
         WindowState =  (FormWindowState) INI_Manager.WindowState;

         StartPosition = FormStartPosition.Manual;

         Size = new Size(INI_Manager.WindowWide, INI_Manager.WindowHigh);

         int Left = INI_Manager.WindowLeft;
         // Negative stored positions are clamped to 0, so -8 becomes 0.
         Left = Left < 0 ? 0 : Left;
         int Top = INI_Manager.WindowTop;
         Top = Top < 0 ? 0 : Top;

         Location = new Point(Left, Top);


         // Show the menu

         M_TopLevel.Create();
         Menu = M_TopLevel.Instance;


         // Show the panels

         new PanelRight(this);
         new PanelLeft(this);


         // Show the status bar

         StatusBarManager.Create(this);


         // Show the window

         if (INI_Manager.HideWindow)
            {
             // A hidden start leaves the window minimized and out of the taskbar, and Visible is
             // not set here.
             WindowState = FormWindowState.Minimized;
             ShowInTaskbar = false;
            }
         else Visible = true;


         // Custom startup features

         Application.Idle += new EventHandler(OnLoaded);
        }


      // Custom startup features

      void OnLoaded(object Obj, EventArgs EA)
        {
         // Removing an equal delegate unsubscribes the handler, so this startup code runs only
         // once.
         Application.Idle -= new EventHandler(OnLoaded);

         CommandLine.Get();
         StartupManager.Start();
         IPC_Pipe.Open();
         new IPC_Timer();

        }


      protected override void OnClosing(CancelEventArgs CEA)
        {
         base.OnClosing(CEA);

         // A minimized or maximized window saves the bounds it has in the "Normal" state.
         Rectangle Normal = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
         INI_Manager.WindowWide = Normal.Width;
         INI_Manager.WindowHigh = Normal.Height;

         INI_Manager.WindowLeft = Normal.X;
         INI_Manager.WindowTop = Normal.Y;

         INI_Manager.WindowState = (int)FormWindowState.Normal;  // MainWindow only works to restore the "Normal" state.

         // Closes the pipe before the settings are saved to disk.
         IPC_Pipe.Close();

         INI_Manager.Save();
        }


      public static void AppendTitle(string Text)
        {
         // Always rebuilds the title from the application name, so repeated calls replace the
         // suffix instead of adding to it.
         MW.Text = AppMain.AppName + " : " + Text;
        }


     }
  }
