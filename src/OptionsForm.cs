/*
 * Dialog for the user settings referer and userAgent: the constructor loads both from
 * Settings.Default, OK writes both back and saves them before closing with DialogResult.OK, and
 * Cancel or Esc closes without writing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FWDReader.Properties;

namespace Data
{
	public class OptionsForm : Form
	{
#region Fields

		private LabelControl refererLabel;

		private TextEdit refererEdit;

		private LabelControl userAgentLabel;

		private TextEdit userAgentEdit;

		private SimpleButton okButton;

		private SimpleButton cancelButton;
#endregion

#region Constructors

		public OptionsForm()
		{
			InitializeComponent();
			refererEdit.Text = Settings.Default.referer;
			userAgentEdit.Text = Settings.Default.userAgent;
		}
#endregion

#region Methods

		private void okButton_Click(object sender, EventArgs e)
		{
			Settings.Default.referer = refererEdit.Text;
			Settings.Default.userAgent = userAgentEdit.Text;
			Settings.Default.Save();
		}

		private void InitializeComponent()
		{
			this.refererLabel = new DevExpress.XtraEditors.LabelControl();
			this.refererEdit = new DevExpress.XtraEditors.TextEdit();
			this.userAgentLabel = new DevExpress.XtraEditors.LabelControl();
			this.userAgentEdit = new DevExpress.XtraEditors.TextEdit();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// refererLabel
			// 
			this.refererLabel.Location = new System.Drawing.Point(12, 15);
			this.refererLabel.Name = "refererLabel";
			this.refererLabel.Size = new System.Drawing.Size(110, 13);
			this.refererLabel.Text = "Map referer";
			// 
			// refererEdit
			// 
			this.refererEdit.Location = new System.Drawing.Point(128, 12);
			this.refererEdit.Name = "refererEdit";
			this.refererEdit.Size = new System.Drawing.Size(280, 20);
			this.refererEdit.TabIndex = 0;
			// 
			// userAgentLabel
			// 
			this.userAgentLabel.Location = new System.Drawing.Point(12, 41);
			this.userAgentLabel.Name = "userAgentLabel";
			this.userAgentLabel.Size = new System.Drawing.Size(110, 13);
			this.userAgentLabel.Text = "Map user agent";
			// 
			// userAgentEdit
			// 
			this.userAgentEdit.Location = new System.Drawing.Point(128, 38);
			this.userAgentEdit.Name = "userAgentEdit";
			this.userAgentEdit.Size = new System.Drawing.Size(280, 20);
			this.userAgentEdit.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(252, 72);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(333, 72);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// OptionsForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(420, 107);
			this.Controls.Add(this.refererLabel);
			this.Controls.Add(this.refererEdit);
			this.Controls.Add(this.userAgentLabel);
			this.Controls.Add(this.userAgentEdit);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.ResumeLayout(false);
		}
#endregion
	}
}
