/*
 * Dialog that builds a licence request and activates the CryptoLicense given to its constructor.
 * The name and company edits share one handler that enables the request button only while both
 * hold text. Activation copies the entered code into that licence and saves it only when its
 * status then reads Valid. The form never fills the machine code, expiry or days controls itself;
 * they are public fields.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LogicNP.CryptoLicensing;

namespace Data
{
	public class LicenseForm : Form
	{
#region Fields

		private CryptoLicense license;

		public LabelControl statusLabel;

		public LabelControl daysLabel;

		public SimpleButton requestButton;

		public SimpleButton activateButton;

		private SimpleButton closeButton;

		private LabelControl nameLabel;

		public TextEdit nameEdit;

		private LabelControl companyLabel;

		public TextEdit companyEdit;

		private LabelControl machineCodeLabel;

		public TextEdit machineCodeEdit;

		private LabelControl expiryLabel;

		public TextEdit expiryEdit;

		private LabelControl contactLabel;

		public TextEdit contactEdit;

		private LabelControl additionalLabel;

		public TextEdit additionalEdit;

		private LabelControl licenseCodeLabel;

		public TextEdit licenseCodeEdit;

		private SaveFileDialog saveFileDialog;
#endregion

#region Constructors

		public LicenseForm(CryptoLicense license)
		{
			InitializeComponent();
			this.license = license;
		}
#endregion

#region Methods

		private void userEdit_TextChanged(object sender, EventArgs e)
		{
			// A request needs both the name and the company.
			requestButton.Enabled = nameEdit.Text.Length > 0 && companyEdit.Text.Length > 0;
		}

		/// <summary>
		/// If the dialog is cancelled nothing is written; otherwise any existing file is
		/// overwritten with five labelled lines, and an empty field still gives its line, e.g.
		/// "Contact: ".
		/// </summary>
		private void requestButton_Click(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				File.WriteAllLines(saveFileDialog.FileName, new string[]
				{
					"Machine code: " + machineCodeEdit.Text,
					"Name: " + nameEdit.Text,
					"Company: " + companyEdit.Text,
					"Contact: " + contactEdit.Text,
					"Additional information: " + additionalEdit.Text
				});
			}
		}

		/// <summary>
		/// Status is read only after the code is assigned; a refused code is not saved, and the
		/// dialog stays open in either case.
		/// </summary>
		private void activateButton_Click(object sender, EventArgs e)
		{
			license.LicenseCode = licenseCodeEdit.Text;
			if (license.Status == LicenseStatus.Valid)
			{
				license.Save();
				statusLabel.Text = "The licence is activated.";
				statusLabel.ForeColor = Color.Green;
			}
			else
			{
				statusLabel.Text = "The licence code was refused.";
				statusLabel.ForeColor = Color.Red;
			}
		}

		private void InitializeComponent()
		{
			this.statusLabel = new DevExpress.XtraEditors.LabelControl();
			this.daysLabel = new DevExpress.XtraEditors.LabelControl();
			this.requestButton = new DevExpress.XtraEditors.SimpleButton();
			this.activateButton = new DevExpress.XtraEditors.SimpleButton();
			this.closeButton = new DevExpress.XtraEditors.SimpleButton();
			this.nameLabel = new DevExpress.XtraEditors.LabelControl();
			this.nameEdit = new DevExpress.XtraEditors.TextEdit();
			this.companyLabel = new DevExpress.XtraEditors.LabelControl();
			this.companyEdit = new DevExpress.XtraEditors.TextEdit();
			this.machineCodeLabel = new DevExpress.XtraEditors.LabelControl();
			this.machineCodeEdit = new DevExpress.XtraEditors.TextEdit();
			this.expiryLabel = new DevExpress.XtraEditors.LabelControl();
			this.expiryEdit = new DevExpress.XtraEditors.TextEdit();
			this.contactLabel = new DevExpress.XtraEditors.LabelControl();
			this.contactEdit = new DevExpress.XtraEditors.TextEdit();
			this.additionalLabel = new DevExpress.XtraEditors.LabelControl();
			this.additionalEdit = new DevExpress.XtraEditors.TextEdit();
			this.licenseCodeLabel = new DevExpress.XtraEditors.LabelControl();
			this.licenseCodeEdit = new DevExpress.XtraEditors.TextEdit();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new System.Drawing.Point(12, 12);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(416, 20);
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new System.Drawing.Point(12, 43);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(110, 13);
			this.nameLabel.Text = "Name";
			// 
			// nameEdit
			// 
			this.nameEdit.Location = new System.Drawing.Point(150, 40);
			this.nameEdit.Name = "nameEdit";
			this.nameEdit.Size = new System.Drawing.Size(278, 20);
			this.nameEdit.TabIndex = 0;
			this.nameEdit.TextChanged += new System.EventHandler(this.userEdit_TextChanged);
			// 
			// companyLabel
			// 
			this.companyLabel.Location = new System.Drawing.Point(12, 69);
			this.companyLabel.Name = "companyLabel";
			this.companyLabel.Size = new System.Drawing.Size(110, 13);
			this.companyLabel.Text = "Company";
			// 
			// companyEdit
			// 
			this.companyEdit.Location = new System.Drawing.Point(150, 66);
			this.companyEdit.Name = "companyEdit";
			this.companyEdit.Size = new System.Drawing.Size(278, 20);
			this.companyEdit.TabIndex = 1;
			this.companyEdit.TextChanged += new System.EventHandler(this.userEdit_TextChanged);
			// 
			// machineCodeLabel
			// 
			this.machineCodeLabel.Location = new System.Drawing.Point(12, 95);
			this.machineCodeLabel.Name = "machineCodeLabel";
			this.machineCodeLabel.Size = new System.Drawing.Size(110, 13);
			this.machineCodeLabel.Text = "Machine code";
			// 
			// machineCodeEdit
			// 
			this.machineCodeEdit.Location = new System.Drawing.Point(150, 92);
			this.machineCodeEdit.Name = "machineCodeEdit";
			this.machineCodeEdit.Size = new System.Drawing.Size(278, 20);
			this.machineCodeEdit.TabIndex = 2;
			// 
			// expiryLabel
			// 
			this.expiryLabel.Location = new System.Drawing.Point(12, 121);
			this.expiryLabel.Name = "expiryLabel";
			this.expiryLabel.Size = new System.Drawing.Size(110, 13);
			this.expiryLabel.Text = "Expires";
			// 
			// expiryEdit
			// 
			this.expiryEdit.Location = new System.Drawing.Point(150, 118);
			this.expiryEdit.Name = "expiryEdit";
			this.expiryEdit.Size = new System.Drawing.Size(120, 20);
			this.expiryEdit.TabIndex = 3;
			// 
			// contactLabel
			// 
			this.contactLabel.Location = new System.Drawing.Point(12, 147);
			this.contactLabel.Name = "contactLabel";
			this.contactLabel.Size = new System.Drawing.Size(110, 13);
			this.contactLabel.Text = "Contact";
			// 
			// contactEdit
			// 
			this.contactEdit.Location = new System.Drawing.Point(150, 144);
			this.contactEdit.Name = "contactEdit";
			this.contactEdit.Size = new System.Drawing.Size(278, 20);
			this.contactEdit.TabIndex = 4;
			// 
			// additionalLabel
			// 
			this.additionalLabel.Location = new System.Drawing.Point(12, 173);
			this.additionalLabel.Name = "additionalLabel";
			this.additionalLabel.Size = new System.Drawing.Size(110, 13);
			this.additionalLabel.Text = "Additional information";
			// 
			// additionalEdit
			// 
			this.additionalEdit.Location = new System.Drawing.Point(150, 170);
			this.additionalEdit.Name = "additionalEdit";
			this.additionalEdit.Size = new System.Drawing.Size(278, 20);
			this.additionalEdit.TabIndex = 5;
			// 
			// licenseCodeLabel
			// 
			this.licenseCodeLabel.Location = new System.Drawing.Point(12, 199);
			this.licenseCodeLabel.Name = "licenseCodeLabel";
			this.licenseCodeLabel.Size = new System.Drawing.Size(110, 13);
			this.licenseCodeLabel.Text = "Licence code";
			// 
			// licenseCodeEdit
			// 
			this.licenseCodeEdit.Location = new System.Drawing.Point(150, 196);
			this.licenseCodeEdit.Name = "licenseCodeEdit";
			this.licenseCodeEdit.Size = new System.Drawing.Size(278, 20);
			this.licenseCodeEdit.TabIndex = 6;
			// 
			// daysLabel
			// 
			this.daysLabel.Location = new System.Drawing.Point(276, 121);
			this.daysLabel.Name = "daysLabel";
			this.daysLabel.Size = new System.Drawing.Size(152, 13);
			// 
			// requestButton
			// 
			this.requestButton.Location = new System.Drawing.Point(150, 230);
			this.requestButton.Name = "requestButton";
			this.requestButton.Size = new System.Drawing.Size(110, 25);
			this.requestButton.TabIndex = 7;
			this.requestButton.Text = "Save request";
			this.requestButton.Click += new System.EventHandler(this.requestButton_Click);
			// 
			// activateButton
			// 
			this.activateButton.Location = new System.Drawing.Point(266, 230);
			this.activateButton.Name = "activateButton";
			this.activateButton.Size = new System.Drawing.Size(110, 25);
			this.activateButton.TabIndex = 8;
			this.activateButton.Text = "Activate";
			this.activateButton.Click += new System.EventHandler(this.activateButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(382, 230);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(46, 25);
			this.closeButton.TabIndex = 9;
			this.closeButton.Text = "Close";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = "licence request.txt";
			this.saveFileDialog.Filter = "Text files|*.txt";
			// 
			// LicenseForm
			// 
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(440, 270);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.nameEdit);
			this.Controls.Add(this.companyLabel);
			this.Controls.Add(this.companyEdit);
			this.Controls.Add(this.machineCodeLabel);
			this.Controls.Add(this.machineCodeEdit);
			this.Controls.Add(this.expiryLabel);
			this.Controls.Add(this.expiryEdit);
			this.Controls.Add(this.contactLabel);
			this.Controls.Add(this.contactEdit);
			this.Controls.Add(this.additionalLabel);
			this.Controls.Add(this.additionalEdit);
			this.Controls.Add(this.licenseCodeLabel);
			this.Controls.Add(this.licenseCodeEdit);
			this.Controls.Add(this.daysLabel);
			this.Controls.Add(this.requestButton);
			this.Controls.Add(this.activateButton);
			this.Controls.Add(this.closeButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Licence";
			this.ResumeLayout(false);
		}
#endregion
	}
}
