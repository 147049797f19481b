/*
 * Drives MainForm through its non-public button handlers to check start-up, exit, loading survey
 * files and the sample, export, the text editor and the coordinate conversion. The helpers build a
 * data file from string table entries: three header fields, any number of seven-line records and a
 * closing tolerance field, written to a new temporary folder. Tests answer the real file dialogs
 * through Ui.Answer and then read private controls by field name to compare the edit boxes, the
 * grid and the map layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using Xunit;

namespace FWDReader.Tests
{
	public class MainFormTests
	{
		private static string S(int id)
		{
			return StringTable.Get(id);
		}

		// Degrees, minutes and seconds in the form the coordinate pattern reads.
		private static string Dms(int degrees, int minutes, int seconds, string direction)
		{
			return degrees + "°" + minutes + "'" + seconds + "\"" + direction;
		}

		private static string Field(params object[] parts)
		{
			return string.Join(S(1506), parts);
		}

		private static string Value(string value)
		{
			return "k" + S(1509) + value;
		}

		/// <summary>
		/// Builds one record of seven lines, with the longitude before the latitude on the
		/// coordinate line. The tests expect "Clear" in the grid column named by entry 765 and the
		/// value "12" in the one named by entry 734.
		/// </summary>
		private static IEnumerable<string> Record(string name, string longitude, string latitude)
		{
			return new[]
			{
				S(1691),
				Field(S(1696), name),
				Field(S(620), name + " note"),
				Field(S(1719), Value(longitude), Value(latitude), Value("a" + S(1512) + "667"), Value("1"), Value("2"), Value("3")),
				string.Join(S(1512), S(1779), "a", "b", "c", "d", "e", "Clear"),
				Field(S(895), "1"),
				Field(S(1796), 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, "12", "13", "14")
			};
		}

		private static string DataFile(params IEnumerable<string>[] records)
		{
			string path = Ui.TempFile("survey" + S(2024));
			// The tolerance field comes after all records, so a load that stops at a bad record
			// leaves the tolerance box empty.
			List<string> lines = new List<string> { Field(S(1515), "10"), Field(S(1538), "Site"), Field(S(1590), "2026-03-14") };
			lines.AddRange(records.SelectMany(r => r));
			lines.Add(Field(S(1670), "0.05"));
			File.WriteAllLines(path, lines);
			return path;
		}

		private static void Open(MainForm form, string path)
		{
			Ui.Answer(() => Ui.Call(form, "openFileButton_ItemClick"), Ui.PickFile(path));
		}

		[Fact]
		public void StartUpShowsTheLicenceFormAndKeepsActionsDisabled()
		{
			LicenseForm shown = null;
			MainForm form = Ui.Start(dialog =>
			{
				shown = (LicenseForm)dialog;
				dialog.Close();
			});
			Assert.Equal(Color.Yellow, shown.nameEdit.BackColor);
			Assert.Equal(Color.Yellow, shown.companyEdit.BackColor);
			Assert.NotEqual("", shown.machineCodeEdit.Text);
			Assert.False(shown.requestButton.Enabled);
			Assert.True(form.Visible);
			Assert.False(Ui.Get<BarButtonItem>(form, "openFileButton").Enabled);
			Assert.False(Ui.Get<BarButtonItem>(form, "loadSampleButton").Enabled);
			Assert.False(Ui.Get<SimpleButton>(form, "openTextButton").Enabled);
			form.Dispose();
		}

		[Fact]
		public void ExitAsksFirstAndNoKeepsTheWindow()
		{
			MainForm form = Ui.Start();
			Ui.Answer(() => Ui.Call(form, "exitButton_ItemClick"), Ui.Press(DialogResult.No));
			Assert.True(form.Visible);
			Assert.False(form.IsDisposed);
			form.Dispose();
		}

		[Fact]
		public void OpenFileFillsFieldsGridAndMapAndASecondFileReplacesIt()
		{
			MainForm form = Ui.Start();
			// Longitudes with direction entry 1933 become negative, as the DmsToDecimal test
			// shows. Row 1 expects -(3 + 42/60 + 13/3600), which rounds to -3.703611 at six
			// places.
			string path = DataFile(Record("P1", Dms(3, 42, 12, S(1933)), Dms(40, 25, 1, "N")), Record("P2", Dms(3, 42, 13, S(1933)), Dms(40, 25, 2, "N")), Record("P3", Dms(3, 42, 14, S(1933)), Dms(40, 25, 3, "N")));
			Open(form, path);
			Assert.Equal("10", Ui.Get<TextEdit>(form, "intervalEdit").Text);
			Assert.Equal("Site", Ui.Get<TextEdit>(form, "locationEdit").Text);
			Assert.Equal("0.05", Ui.Get<TextEdit>(form, "toleranceEdit").Text);
			Assert.Equal(Path.GetFileName(path), Ui.Get<TextEdit>(form, "fileNameEdit").Text);
			Assert.Equal(S(1462) + Path.GetFileName(path), form.Text);
			DataGridView grid = Ui.Get<DataGridView>(form, "resultsGrid");
			Assert.Equal(4, grid.Rows.Count);
			Assert.Equal("P2", grid.Rows[1].Cells[S(576)].Value);
			Assert.Equal(Math.Round(-(3 + 42 / 60.0 + 13 / 3600.0), 6).ToString(), grid.Rows[1].Cells[S(791)].Value);
			Assert.Equal("12", grid.Rows[1].Cells[S(734)].Value);
			Assert.Equal("Clear", grid.Rows[1].Cells[S(765)].Value);
			MapControl map = Ui.Get<MapControl>(form, "mapControl");
			// There is one callout per record, labelled with entry 7773 and a one-based count.
			// With these three points the map zooms to 19 and centres on the middle one's
			// longitude.
			MapCallout[] callouts = Ui.Get<VectorItemsLayer>(form, "pointsLayer").Data.Items.Cast<MapCallout>().ToArray();
			Assert.Equal(new[] { S(7773) + "1", S(7773) + "2", S(7773) + "3" }, callouts.Select(c => c.Text));
			Assert.Equal(19.0, map.ZoomLevel);
			Assert.Equal(callouts[1].Location.Longitude, map.CenterPoint.Longitude);
			// A one-record file leaves two grid rows and one map item, so the second load replaces
			// the first rather than adding to it.
			Open(form, DataFile(Record("Q1", Dms(1, 0, 0, "E"), Dms(2, 0, 0, "N"))));
			Assert.Equal(2, grid.Rows.Count);
			Assert.Single(Ui.Get<VectorItemsLayer>(form, "pointsLayer").Data.Items);
			form.Dispose();
		}

		[Fact]
		public void ARejectedCoordinateEndsTheLoadAtItsLineWithAMessageAndClosesTheFile()
		{
			MainForm form = Ui.Start();
			string path = DataFile(Record("P1", "bad", Dms(40, 25, 1, "N")));
			Ui.Answer(() => Ui.Call(form, "openFileButton_ItemClick"), Ui.PickFile(path), Ui.Press(DialogResult.OK));
			Assert.Equal("Site", Ui.Get<TextEdit>(form, "locationEdit").Text);
			Assert.Equal("", Ui.Get<TextEdit>(form, "toleranceEdit").Text);
			// Opening with FileShare.None succeeds only if the load has released its handle on the
			// file.
			new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
			form.Dispose();
		}

		[Fact]
		public void SampleLoadsWithOpenTextDisabled()
		{
			MainForm form = Ui.Start();
			Ui.Call(form, "loadSampleButton_ItemClick");
			Assert.Equal(S(1414), Ui.Get<TextEdit>(form, "fileNameEdit").Text);
			Assert.True(Ui.Get<DataGridView>(form, "resultsGrid").Rows.Count > 3);
			Assert.NotEmpty(Ui.Get<VectorItemsLayer>(form, "pointsLayer").Data.Items);
			Assert.False(Ui.Get<SimpleButton>(form, "openTextButton").Enabled);
			form.Dispose();
		}

		[Fact]
		public void ExportWritesTheGridAndNothingWhenNothingIsLoaded()
		{
			MainForm form = Ui.Start();
			string path = Ui.TempFile("export.txt");
			// With nothing loaded, the only window to answer is acknowledged with OK, and no file
			// appears at the path.
			Ui.Answer(() => Ui.Call(form, "exportButton_ItemClick"), Ui.Press(DialogResult.OK));
			Assert.False(File.Exists(path));
			Ui.Call(form, "loadSampleButton_ItemClick");
			Ui.Answer(() => Ui.Call(form, "exportButton_ItemClick"), Ui.PickFile(path), Ui.Press(DialogResult.OK));
			DataGridView grid = Ui.Get<DataGridView>(form, "resultsGrid");
			string[] lines = File.ReadAllLines(path);
			// The export has one header line plus one line per grid row, with each cell followed
			// by entry 2196. The test expects the last row to come out as an empty line.
			Assert.Equal(grid.Rows.Count + 1, lines.Length);
			Assert.Equal(string.Concat(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText + S(2196))), lines[0]);
			Assert.Equal(string.Concat(grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value + S(2196))), lines[1]);
			Assert.Equal("", lines[lines.Length - 1]);
			form.Dispose();
		}

		[Fact]
		public void OpenTextShowsTheFileAndSavesItBack()
		{
			MainForm form = Ui.Start();
			Ui.Answer(() => Ui.Call(form, "openTextButton_Click"), Ui.Press(DialogResult.OK));
			string path = DataFile(Record("P1", Dms(3, 42, 12, S(1933)), Dms(40, 25, 1, "N")));
			Open(form, path);
			Ui.Call(form, "openTextButton_Click");
			// The editor is not modal, so it is taken from the open forms instead of being handled
			// through Ui.Answer.
			RichTextEditorForm editor = Application.OpenForms.OfType<RichTextEditorForm>().Last();
			Assert.Equal(File.ReadAllText(path).TrimEnd(), editor.textEditor.Text.TrimEnd());
			editor.textEditor.Text = "changed";
			// The editor's only plain Button writes its text back, replacing the file's whole
			// content.
			Ui.Find<Button>(editor).Single().PerformClick();
			Assert.Equal("changed", File.ReadAllText(path));
			editor.Dispose();
			form.Dispose();
		}

		[Fact]
		public void DmsToDecimalUnwrapsSignsAndRejects()
		{
			// 12 + 30/60 + 36/3600 = 12 + 0.5 + 0.01 = 12.51. Entries 1918 and 1933 as directions
			// make it negative, N keeps it positive, and text without the degree marks throws.
			Assert.Equal(12.51, MainForm.DmsToDecimal(Dms(12, 30, 36, "")), 9);
			Assert.Equal(-12.51, MainForm.DmsToDecimal(S(1799) + Dms(12, 30, 36, S(1918)) + S(1799)), 9);
			Assert.Equal(-12.51, MainForm.DmsToDecimal(Dms(12, 30, 36, S(1933))), 9);
			Assert.Equal(12.51, MainForm.DmsToDecimal(Dms(12, 30, 36, "N")), 9);
			Assert.Throws<ArgumentException>(() => MainForm.DmsToDecimal("12 30 36"));
		}
	}
}
