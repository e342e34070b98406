using System.ComponentModel;
using System.Windows.Forms;

namespace LorviRa
{
	public static class modCB
	{
		/// <summary>
		/// Hands a loaded app to a background worker owned by the form. The worker writes to the
		/// app's console that it runs, waits while any of its threads is alive, and writes again
		/// once they have all stopped.
		/// </summary>
		public static void createbgw(Form owner, ref modTCOM.IclsApp A)
		{
			clsApp app = (clsApp)A;
			BackgroundWorker bgw = new BackgroundWorker();
			owner.Disposed += delegate { bgw.Dispose(); };
			bgw.DoWork += delegate
			{
				app.ConsoleMessage(app.def.Name + " is running.");
				while (anyAlive(app.Threads))
				{
					System.Threading.Thread.Sleep(1000);
				}
				app.ConsoleMessage(app.def.Name + " has stopped.");
			};
			bgw.RunWorkerAsync();
		}

		private static bool anyAlive(modTCOM.IcolThreader threads)
		{
			for (int i = 0; i < threads.Count(); i++)
			{
				if ((threads[i].State() & (System.Threading.ThreadState.Stopped | System.Threading.ThreadState.Aborted | System.Threading.ThreadState.Unstarted)) == 0)
				{
					return true;
				}
			}
			return false;
		}
	}
}
