/*
 * Builds the Pipe tab page, which shows whether the IPC timer is active, the pipe ID and the timer
 * interval, and lets the user change the interval or restore its default. The Apply and Reset
 * handlers change IPC_Timer and then call RefreshInterval, which reads the interval back into the
 * shared Interval label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ModelSolver
{
	public class Advanced_Pipe : TabPage
	{
		// Save for update.
		public static Label Interval;
		/// <summary>
		/// Static like Interval, so each new page replaces both, and the handlers and
		/// RefreshInterval act on the controls of the most recently built page.
		/// </summary>
		public static TextBox NewInterval;

		public Advanced_Pipe ()
		{
			//*************************************
			//	pipe info
			//*************************************

			Text = " Pipe ";

			string Active;

			// The active state is read only once, here, so this label does not change later if the
			// timer starts or stops.
			if ( IPC_Timer.IsActive ())
			{
				Active = "Yes";
			}
			else
			{
				Active = "No";
			}

			Label LR0 = new Label ();
			LR0.Parent = this;
			LR0.Text = "Active" + " : " + Active;
			LR0.AutoSize = true;
			LR0.Location = new Point ( 10, 6);

			Label LR1 = new Label ();
			LR1.Parent = this;
			LR1.Text = "ID" + " : " + IPC_Pipe.GetID ();
			LR1.AutoSize = true;
			LR1.Location = new Point ( 10, 26);

	
			Interval = new Label ();
			Interval.Parent = this;
			Interval.Text = "Interval (MS)" + " : " + IPC_Timer.GetInterval ();
			Interval.AutoSize = true;
			Interval.Location = new Point ( 10, 46);

			RefreshInterval ();

			Label LNI = new Label ();
			LNI.Parent = this;
			LNI.Text = "Change" ;
			LNI.AutoSize = true;
			LNI.Location = new Point ( 30, 70);

			NewInterval = new TextBox ();
			NewInterval.Parent = this;
			NewInterval.Location = new Point ( 80, 68);
			NewInterval.Size = new Size ( 50, 20);

			Button BApply = new Button ();
			BApply.Parent = this;
			BApply.Text = "Apply";
			BApply.Location = new Point ( 140, 64);
			BApply.Size = new Size ( 50, 25);
			BApply.Click += new EventHandler ( OnApply);

			Button BReset = new Button ();
			BReset.Parent = this;
			BReset.Text = "Reset";
			BReset.Location = new Point ( 200, 64);
			BReset.Size = new Size ( 50, 25);
			BReset.Click += new EventHandler ( OnReset);
		}


		// Called after Interval change.
		static void RefreshInterval ()
		{
			Interval.Text = "Interval (MS)" + " : " + IPC_Timer.GetInterval ();
		}


		// Set new Interval.
		void OnApply ( object Obj, EventArgs EA)
		{
			try
			{
				// Convert.ToInt32 throws on empty, non-numeric or out-of-range text such as "abc"
				// or "99999999999". The empty catch swallows the error, so the timer and the label
				// stay as they were.
				int Num = Convert.ToInt32 ( NewInterval.Text);

				IPC_Timer.SetInterval ( Num);
				RefreshInterval ();
			}
			catch
			{
			}
		}


		//Set Interval to Default.
		void OnReset ( object Obj, EventArgs EA)
		{
			IPC_Timer.SetIntervalToDefault ();
			RefreshInterval ();
		}
	}
}
