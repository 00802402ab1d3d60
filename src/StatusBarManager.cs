/*
 * Owns a single status bar panel on the given form. Create must run before any text call, because
 * ShowText, AddText and ClearText all write to the static Panel that Create makes.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver
{
	//################################################################
	//##
	//##		StatusBarManager
	//##
	//################################################################
	public class StatusBarManager
	{
		public static StatusBarPanel Panel;

		public static void Create(Form Parent)
		{
			StatusBar Bar = new StatusBar();
			Bar.Parent = Parent;
			Parent.Controls.Add(Bar);

			Panel = new StatusBarPanel();
			Panel.BorderStyle = StatusBarPanelBorderStyle.Sunken;
			// Spring sizing lets the panel fill the bar's free width.
			Panel.AutoSize = StatusBarPanelAutoSize.Spring;

			Bar.ShowPanels = true;
			Bar.Panels.Add(Panel);

			ShowText(" Ready.");
		}
		public static void ShowText(String Message)
		{
			Panel.Text = Message;
		}
		public static void AddText(String Message)
		{
			Panel.Text = Panel.Text + Message;
		}
		public static void ClearText()
		{
			Panel.Text = "";
		}
	}
}
