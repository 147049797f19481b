/*
 * Borderless white 400 by 220 window, centred on screen and kept off the taskbar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Data
{
	public class SplashForm : Form
	{
#region Constructors

		public SplashForm()
		{
			InitializeComponent();
		}
#endregion

#region Methods

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SplashForm
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 220);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
#endregion
	}
}
