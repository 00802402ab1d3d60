/*
 * Create builds the Advanced menu item into the static Instance. Clicking the item shows an
 * Advanced_Dialog modally and blocks until the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
{
	public class M_Advanced
	{
		public static MenuItem Instance;

		public M_Advanced ()
		{
			Instance = new MenuItem ();
			Instance.Text = "Advanced";
			Instance.Click += new EventHandler ( OnClick);
		}

		void OnClick ( object Obj, EventArgs EA)
		{
			Advanced_Dialog D = new Advanced_Dialog ();
			D.ShowDialog ();
		}

		public static void Create ()
		{
			new M_Advanced ();
		}
	}
}
