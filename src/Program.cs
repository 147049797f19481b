using System;
using System.Windows.Forms;

namespace Data
{
	internal static class Program
	{
#region Methods

		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			try
			{
				Application.Run(new MainForm());
			}
			catch (ObjectDisposedException)
			{
				// When MainForm_Load closes the window (the licence refusal answered Yes), Mono's
				// Application.Run goes on to show the disposed form; the program has ended.
			}
		}
#endregion
	}
}
