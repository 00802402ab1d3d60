/*
 * Shows the message archive kept by IPC_InBox as a label with its message and byte counts above a
 * read-only text box that scrolls both ways. The panel reads the archive only when it is built and
 * when one of its buttons is pressed, so it does not follow new arrivals on its own.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ModelSolver
 {
  /*
   *  Unsupported Layer 1 : Advanced Message InBox Display, the twin of the OutBox display
   */

  public class Advanced_Msg_InBox : Panel
    {
     Label Messages;
     TextBox Box;

     public Advanced_Msg_InBox(TabPage ParentArg)
       {
        Parent = ParentArg;
        Location = new Point(0,0);
        Size = new Size(300, 340);

        Messages = new Label();
        Messages.Parent = this;
        Messages.Location = new Point(10,10);
        Messages.AutoSize = true;

        Box = new TextBox();
        Box.Parent = this;
        Box.Location = new Point(10, 30);
        Box.Size = new Size(280, 260);
        Box.Multiline = true;
        // With wrapping off, each archived line stays on one row and the horizontal scroll bar
        // reaches the rest.
        Box.WordWrap = false;
        Box.ReadOnly = true;
        Box.ScrollBars = ScrollBars.Both;

        Button RefreshBox = new Button();
        RefreshBox.Parent = this;
        RefreshBox.Location = new Point(10, 300);
        RefreshBox.Size = new Size(70, 20);
        RefreshBox.Text = "Refresh";
        RefreshBox.Click += delegate { RefreshPanel(); };

        Button ClearBox = new Button();
        ClearBox.Parent = this;
        ClearBox.Location = new Point(90, 300);
        ClearBox.Size = new Size(70, 20);
        ClearBox.Text = "Clear";
        // Clear acts on the shared archive itself, not only on this view, and the refresh that
        // follows shows the archive as it is after clearing.
        ClearBox.Click += delegate { IPC_InBox.ClearArchive(); RefreshPanel(); };

        RefreshPanel();
       }

     void RefreshPanel()
       {
        Messages.Text = "In Box   Messages : " + IPC_InBox.GetArchiveCount() + "   Bytes : " + IPC_InBox.GetArchiveBytes();
        Box.Text = IPC_InBox.GetArchive();
       }
    }

 }
