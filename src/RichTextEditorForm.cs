/*
 * Save writes the text box as plain text to the given file name, which is also the title; the form
 * never loads that file itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Data
{
	public class RichTextEditorForm : Form
	{
#region Fields

		private string fileName;

		public RichTextBox textEditor;

		private SimpleButton saveButton;
#endregion

#region Constructors

		public RichTextEditorForm(string folder, string fileName)
		{
			InitializeComponent();
			this.fileName = fileName;
			this.Text = fileName;
		}
#endregion

#region Methods

		private void saveButton_Click(object sender, EventArgs e)
		{
			// The name alone finds the file: openTextButton_Click made its folder the current one.
			textEditor.SaveFile(fileName, RichTextBoxStreamType.PlainText);
		}

		/// <summary>
		/// Because the button is added after the box, it docks first and takes the top strip, and
		/// the Fill box gets the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.textEditor = new System.Windows.Forms.RichTextBox();
			this.saveButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// textEditor
			// 
			this.textEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textEditor.Name = "textEditor";
			this.textEditor.TabIndex = 0;
			// 
			// saveButton
			// 
			this.saveButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(600, 28);
			this.saveButton.TabIndex = 1;
			this.saveButton.Text = "Save";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// RichTextEditorForm
			// 
			this.ClientSize = new System.Drawing.Size(600, 450);
			this.Controls.Add(this.textEditor);
			this.Controls.Add(this.saveButton);
			this.Name = "RichTextEditorForm";
			this.ResumeLayout(false);
		}
#endregion
	}
}
