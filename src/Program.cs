using System;
using System.Windows.Forms;

namespace LorviRa
{
	static class Program
	{
		/// <summary>
		/// Runs the main window and starts the controller once the window's Load has run
		/// DMachine.Load, because the controller's links read DMachine.Aggregations.
		/// </summary>
		[STAThread]
		static void Main()
		{
			frmMain main = new frmMain();
			main.Load += delegate { new trdController(); };
			Application.Run(main);
			// The controller's and the plugins' threads never end by themselves.
			Environment.Exit(0);
		}
	}
}
