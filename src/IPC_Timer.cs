/*
 * Drives the program from a Windows Forms timer. Each tick services the pipe and then advances at
 * most one active solver, checked in the order GoFor, GoTo, settling. The constructor creates the
 * shared timer, so an instance must be built before any static method that touches TimerInstance.
 * The interval is kept in INI_Manager.PipeInterval as well as on the timer.
 */
using System;
using System.Windows.Forms;

namespace ModelSolver {
	public class IPC_Timer {
		private static bool TimerIsActive = false;
		public static Timer TimerInstance;
		private static int DefaultInterval = 200;
	//-----------------------------------------------------
		public IPC_Timer() {
			TimerInstance = new Timer();
			TimerInstance.Interval = INI_Manager.PipeInterval;
			TimerInstance.Enabled = true;
			TimerInstance.Tick += new EventHandler(OnTick);
			TimerIsActive = true;
		}
	//-------------------------------------------------------
		private void OnTick(Object Obj, EventArgs EA) {
			// The pipe is serviced on every tick, before any solving and even when no solver is
			// active.
			IPC_Pipe.Service();
			if (Solution_GoFor.Solving) {
				Solution_GoFor.Solve();
			} else if (Solution_GoTo.Solving) {
				Solution_GoTo.Solve();
			} else if (SettlingManager.Solving) {
				SettlingManager.Solve();
			}
		}
	//---------------------------------------------
		public static bool IsActive()
		{
			return TimerIsActive;
		}
	//-------------------------------
		public static void SetInterval(int IntervalArg) {
			TimerInstance.Interval = IntervalArg;
			INI_Manager.PipeInterval = IntervalArg;
		}
	//----------------------------------------------
		public static int GetInterval() {
			return INI_Manager.PipeInterval;
		}
	//-------------------------------
		public static void SetIntervalToDefault() {
			TimerInstance.Interval = DefaultInterval;
			INI_Manager.PipeInterval = DefaultInterval;
		}
	//--------------------------------------------
		public static void TurnOff() {
			TimerInstance.Enabled = false;
		}
	//---------------------------
		public static void TurnOn() {
			TimerInstance.Enabled = true;
		}
	//--------------------------
	}
}
