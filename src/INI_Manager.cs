using System;
using System.IO;
using System.Windows.Forms;

// INI_Manager - no INI file required; missing values keep their defaults.

namespace ModelSolver
{
	/// <summary>
	/// Summary description for INI_Manager.
	/// </summary>
	public class INI_Manager
	{
		// Window resize sets these as the resize is happening.
		public static int WindowTop = 50;
		/// <summary>
		/// These defaults stay in force for any value that the INI file does not set.
		/// </summary>
		public static int WindowLeft = 50;
		public static int WindowHigh = 200;
		public static int WindowWide = 400;
		public static int WindowState = (int)FormWindowState.Normal;
		public static int PipeInterval = 200;
		public static bool HideWindow = false;

		/// <summary>
		/// A missing file, or content that reads as null, leaves every default unchanged.
		/// </summary>
		public static void Load()
		{
			string Name = MakeName();
			// if there's no INI file, do nothing -- INI values are all defaults.
			if (System.IO.File.Exists(Name))
			{
				string Content = IO_Reader.Read(Name);
				if (Content != null) Msg_Parser.ParseINI(Content);
			}
		}
		/// <summary>
		/// Writes every setting in the same tag format that Load parses, so the two must keep
		/// matching tag names.
		/// </summary>
		public static void Save()
		{
			string Name = MakeName();
			string Content = "";
			string NL = Environment.NewLine;
			Content = Content + "<ini>" + NL;
			Content = Content + "  <windowtop> " + WindowTop.ToString() + " </windowtop>" + NL;
			Content = Content + "  <windowleft> " + WindowLeft.ToString() + " </windowleft>" + NL;
			Content = Content + "  <windowhigh> " + WindowHigh.ToString() + " </windowhigh>" + NL;
			Content = Content + "  <windowwide> " + WindowWide.ToString() + " </windowwide>" + NL;
			Content = Content + "  <windowstate> " + WindowState.ToString() + " </windowstate>" + NL;
			Content = Content + "  <pipeinterval> " + PipeInterval.ToString() + " </pipeinterval>" + NL;
			Content = Content + "  <hidewindow> " + HideWindow.ToString() + " </hidewindow>" + NL;
			Content = Content + "</ini>" + NL;
			IO_Writer.Write(Name, Content);
		}
		/// <summary>
		/// The INI file sits beside the executable and has the same base name.
		/// </summary>
		private static string MakeName()
		{
			return Path.ChangeExtension (Application.ExecutablePath,".INI");
		}
	}
}
