/*
 * Starts the program by running WebWatchForm's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace WebWatch {
	static class Program {
		//----------------------------------------------------------------
		[STAThread]
		static void Main() {
			Application.Run(new WebWatchForm());
		}
	}
}
