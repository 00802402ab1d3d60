/*
 * Collects controller descriptions as tagged text in one shared StringBuilder that only grows. Get
 * wraps everything gathered so far in a controllerinfo element. Element content is padded with a
 * space on each side, so AddElement("row", "3") appends <row> 3 </row> followed by a newline.
 */
using System;
using System.Text;

namespace ModelSolver {
	public class ControllerCache {
		/// <summary>
		/// The initial capacity is two million characters, and the builder grows past that when
		/// needed.
		/// </summary>
		static StringBuilder Content = new StringBuilder(2*1000*1000);
		static string nl = Environment.NewLine;
		//-----------------------------------------------------------
		public static void AddOpen(string Name) {
			Content.Append("<"+Name+">");
		}
	//---------------------------------
		public static void AddOpen_nl(string Name) {
			Content.Append("<" + Name + ">" + nl);
		}
	//---------------------------------
		public static void AddClose(string Name) {
			Content.Append("</" + Name + ">" + nl);
		}
	//--------------------------------
		public static void AddEmpty(string Name) {
			Content.Append("<" + Name + "/>" + nl);
		}
	//--------------------------------
		public static void AddContent(string ContentArg) {
			Content.Append(" " + ContentArg + " ");
		}
	//--------------------
		public static void AddElement(string Name, string ContentArg) {
			// AddOpen adds no newline, so the whole element stays on one line.
			AddOpen(Name);
			AddContent(ContentArg);
			AddClose(Name);
		}
	//--------------------------------------
		public static string Get() {
			string		Top, Bottom;
			Top = "<controllerinfo>" + nl;
			Bottom = "</controllerinfo>" + nl;
			return Top + Content.ToString() + Bottom;
		}
	//--------------------------
		public static void Dump() {
			IO_Writer.Write("J:\\Work\\DUMP", Content.ToString());
		}
	//----------------------------
	}
}
