/*
 * Shows a panel on a tab page with the archive of outgoing messages: a heading with the message
 * count and byte total, a read-only text box holding the archive text, and Refresh and Clear
 * buttons. The panel keeps no message copy of its own. RefreshPanel reads the count, the byte
 * total and the text from IPC_OutBox each time it runs, and Clear empties that archive before
 * refreshing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
 {
  /*
   *  Unsupported Layer 1 : Advanced Message OutBox Display
   */

  public class Advanced_Msg_OutBox : Panel
    {
     /// <summary>
     /// Set by the constructor to the most recently built panel, so it refers to the last instance
     /// only.
     /// </summary>
     public static Advanced_Msg_OutBox This;
     Label Messages;
     TextBox Box;
     Button RefreshBox;
     Button ClearBox;
     static System.Text.StringBuilder Content = new System.Text.StringBuilder(10000);

     public Advanced_Msg_OutBox(TabPage ParentArg)
       {
        Parent = ParentArg;
        This = this;
        Location = new Point(300,0);
        Size = new Size(300, 340);

        Messages = new Label();
        Messages.Parent = this;
        Messages.Location = new Point(10,10);
        Messages.AutoSize = true;

        Box = new TextBox();
        Box.Parent = this;
        Box.Location = new Point(10, 30);
        Box.Size = new Size(280, 260);
        // Multiline with no word wrap and both scroll bars, so long message lines scroll sideways
        // instead of wrapping.
        Box.Multiline = true;
        Box.WordWrap = false;
        Box.ReadOnly = true;
        Box.ScrollBars = ScrollBars.Both;

        RefreshBox = new Button();
        RefreshBox.Parent = this;
        RefreshBox.Location = new Point(10, 300);
        RefreshBox.Size = new Size(70, 20);
        RefreshBox.Text = "Refresh";
        RefreshBox.Click += new EventHandler(OnRefreshBox);

        ClearBox = new Button();
        ClearBox.Parent = this;
        ClearBox.Location = new Point(90, 300);
        ClearBox.Size = new Size(70, 20);
        ClearBox.Text = "Clear";
        ClearBox.Click += new EventHandler(OnClearBox);

	// Fills the heading and box once at creation; after that, the contents change only when a
	// button is pressed.
	RefreshPanel();
       }


     /*
      *  Events
      */


     void OnRefreshBox(object Obj, EventArgs EA)
       {
        RefreshPanel();
       }

     void OnClearBox(object Obj, EventArgs EA)
       {
	// Clears the shared archive first, so the refresh that follows shows zero messages and an
	// empty box.
	IPC_OutBox.ClearArchive();
	RefreshPanel();
       }


     /*
      *   RefreshPanel()
      */

     void RefreshPanel()
       {
        string Heading = "";

        // Builds a heading such as "Out Box   Messages : 3   Bytes : 120", with three spaces
        // between parts.
        Heading += "Out Box   ";
        Heading += "Messages : " + IPC_OutBox.GetArchiveCount().ToString() + "   ";
        Heading += "Bytes : " + IPC_OutBox.GetArchiveBytes().ToString();

        Messages.Text = Heading;
        // Replaces the whole box text with the archive each time instead of appending to it.
        Box.Text = IPC_OutBox.GetArchive();
       }
    }

 }
