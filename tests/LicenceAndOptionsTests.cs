/*
 * Exercises the licence window and the options window of a MainForm started through Ui.Start,
 * reading its non-public controls and the saved settings to check the results. Each test answers
 * the modal windows in the order they open and disposes the form at the end. The options test also
 * restores the settings it saves.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Data;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using FWDReader.Properties;
using Xunit;

namespace FWDReader.Tests
{
	public class LicenceAndOptionsTests
	{
		[Fact]
		public void RequestNeedsNameAndCompanyAndSavesTheDetails()
		{
			string path = Ui.TempFile("request.txt");
			// Starts true so Assert.False fails if the answer never reaches the point where only
			// the name is filled.
			bool enabledWithNameOnly = true;
			string machineCode = null;
			MainForm form = Ui.Start(dialog =>
			{
				LicenseForm licenseForm = (LicenseForm)dialog;
				machineCode = licenseForm.machineCodeEdit.Text;
				licenseForm.nameEdit.Text = "Ann";
				enabledWithNameOnly = licenseForm.requestButton.Enabled;
				licenseForm.companyEdit.Text = "Acme";
				licenseForm.contactEdit.Text = "ann@example.org";
				licenseForm.additionalEdit.Text = "two seats";
				// The save dialog opened by the request button is answered by this nested Answer
				// while the outer answer for the licence form is still running.
				Ui.Answer(licenseForm.requestButton.PerformClick, Ui.PickFile(path));
				licenseForm.Close();
			});
			Assert.False(enabledWithNameOnly);
			string request = File.ReadAllText(path);
			Assert.Contains(machineCode, request);
			Assert.Contains("Ann", request);
			Assert.Contains("Acme", request);
			Assert.Contains("ann@example.org", request);
			Assert.Contains("two seats", request);
			form.Dispose();
		}

		[Fact]
		public void LicenceButtonShowsNotValidAndActivationIsRefused()
		{
			MainForm form = Ui.Start();
			LicenseForm licenseForm = null;
			string status = null;
			string afterEmptyCode = null;
			Ui.Answer(() => Ui.Call(form, "licenseButton_ItemClick"), dialog =>
			{
				licenseForm = (LicenseForm)dialog;
				status = licenseForm.statusLabel.Text;
				licenseForm.activateButton.PerformClick();
				afterEmptyCode = licenseForm.statusLabel.Text;
				// A non-empty code that is not accepted must leave the same red status text as the
				// empty one.
				licenseForm.licenseCodeEdit.Text = "ABCD-1234";
				licenseForm.activateButton.PerformClick();
				licenseForm.Close();
			});
			Assert.Equal(StringTable.Get(2420), status);
			Assert.Equal(StringTable.Get(2394), licenseForm.nameEdit.Text);
			Assert.True(licenseForm.requestButton.Enabled);
			Assert.True(licenseForm.licenseCodeEdit.Enabled);
			Assert.NotEqual(status, afterEmptyCode);
			Assert.Equal(afterEmptyCode, licenseForm.statusLabel.Text);
			Assert.Equal(Color.Red, licenseForm.statusLabel.ForeColor);
			form.Dispose();
		}

		[Fact]
		public void OptionsAreSavedAndCarriedByTheNextTileRequest()
		{
			MainForm form = Ui.Start();
			Ui.Answer(() => Ui.Call(form, "optionsButton_ItemClick"), dialog =>
			{
				Ui.Find<TextEdit>(dialog).Single(t => t.Name == "refererEdit").Text = "http://localhost/test";
				Ui.Find<TextEdit>(dialog).Single(t => t.Name == "userAgentEdit").Text = "Tester/1.0";
				Ui.Find<SimpleButton>(dialog).Single(b => b.Name == "okButton").PerformClick();
			});
			Ui.Answer(() => Ui.Call(form, "optionsButton_ItemClick"), dialog =>
			{
				Ui.Find<TextEdit>(dialog).Single(t => t.Name == "refererEdit").Text = "http://localhost/cancelled";
				Ui.Find<SimpleButton>(dialog).Single(b => b.Name == "cancelButton").PerformClick();
			});
			MapWebRequestEventArgs request = null;
			// Zooming the map makes the provider ask for tiles, and the captured arguments show
			// which referer and user agent were sent.
			Ui.Get<OpenStreetMapDataProvider>(form, "openStreetMapProvider").WebRequest += (sender, e) => request = e;
			Ui.Get<MapControl>(form, "mapControl").ZoomLevel = 5.0;
			// Reload rereads the stored settings, so the check sees what the OK press saved and
			// not the cancelled edit. Reset then restores the defaults before the request checks,
			// so a failure there still leaves them restored.
			Settings.Default.Reload();
			Assert.Equal("http://localhost/test", Settings.Default.referer);
			Settings.Default.Reset();
			Assert.Equal("http://localhost/test", request.Referer);
			Assert.Equal("Tester/1.0", request.UserAgent);
			form.Dispose();
		}
	}
}
