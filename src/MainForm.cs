/*
 * Loads survey-style text records into a DataSet table, shows them in a grid, and plots any
 * coordinates as callouts on a map. It also exports the grid to a delimited file and gates the
 * loading commands on a license check. On load, MainForm_Load validates the license and enables or
 * disables the ribbon commands. The open and sample commands call LoadData, which rebuilds the
 * schema, parses the file line by line into mainTable, binds the grid and calls CreateMapItems.
 * mainTable, pointNumbers and hasCoordinates are shared state written by LoadData and read by the
 * map and export code. CreateMapItems depends on pointNumbers and mainTable rows staying in the
 * same count and order.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Data
{
	/// <summary>
	/// Ribbon window that owns the parsed data, the license object and all docked panels; the
	/// designer layout and every event hook are set up in InitializeComponent.
	/// </summary>
	public class MainForm : RibbonForm
	{
#region Fields

		/// <summary>
		/// Lines read by the most recent LoadData call; it is reset to zero before each parse.
		/// </summary>
		private int lineCount;

		private int blockCount;

		/// <summary>
		/// Raised by each block marker line and never lowered in this form, so once the first
		/// marker is read, the gated field line is parsed for the rest of the file.
		/// </summary>
		private int openBlockCount;

		/// <summary>
		/// Culture used by ParseExact for the date header line; it is recreated each time such a
		/// line is read.
		/// </summary>
		private CultureInfo dateCulture;

		public DateTime ReportDate;

		/// <summary>
		/// License usage days shown in the license dialog, stored as RemainingUsageDays plus one.
		/// </summary>
		public int RemainingDays;

		/// <summary>
		/// Replaced by a fresh DataSchema's DataSet on every load, so tables from an earlier file
		/// are never reused.
		/// </summary>
		private DataSet database;

		private DataTable mainTable;

		private DataTable secondaryTable;

		private DataTable tertiaryTable;

		private DataSchema schema;

		/// <summary>
		/// Single-column primary key for mainTable; a duplicate record id would make Rows.Add
		/// throw.
		/// </summary>
		private DataColumn[] primaryKeyColumns;

		private DataTableCollection tables;

		private DataColumn parentColumn;

		private DataColumn childColumn;

		/// <summary>
		/// Relation from mainTable to secondaryTable over the same-named column in both tables,
		/// rebuilt with each new schema.
		/// </summary>
		private DataRelation relation;

		/// <summary>
		/// One Int16 entry per record start line. Its count sets the number of map callouts and the
		/// index of the map centre. More than 32767 records would overflow Convert.ToInt16.
		/// </summary>
		private ArrayList pointNumbers = new ArrayList();

		/// <summary>
		/// Set to 1 when any coordinate line is parsed; only then does LoadData build map items.
		/// </summary>
		private int hasCoordinates;

		public const string ValidationKey = "YOUR_VALIDATION_KEY";

		private LogicNP.CryptoLicensing.CryptoLicense license;

		private string localMachineCode;

		private string licensedMachineCode;

		private string licenseStatus;

		/// <summary>
		/// Counts MainForm_Load runs; nothing shown here reads it.
		/// </summary>
		private int loadCount;

		private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;

		/// <summary>
		/// Shared pattern whose named groups supply degrees, minutes, seconds and an optional
		/// direction to DmsToDecimal.
		/// </summary>
		private static Regex dmsPattern = new Regex(StringTable.Get(7960));

		private IContainer components;

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;

		private DevExpress.XtraBars.Ribbon.RibbonPage calculationPage;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup calculationGroup;

		private DevExpress.XtraBars.BarButtonItem openFileButton;

		private DevExpress.XtraBars.BarButtonItem exitButton;

		private DevExpress.XtraBars.BarButtonItem optionsButton;

		private DevExpress.XtraBars.BarButtonItem licenseButton;

		private DevExpress.XtraBars.Ribbon.RibbonPage generalPage;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup generalGroup;

		private DockManager dockManager;

		private DockPanel mapPanel;

		private ControlContainer mapContainer;

		private MapControl mapControl;

		private DockPanel resultsPanel;

		private ControlContainer resultsContainer;

		private DataGridView resultsGrid;

		private DockPanel infoPanel;

		private ControlContainer infoContainer;

		private LabelControl folderLabel;

		private SimpleButton browseButton;

		private TextEdit fileNameEdit;

		private TextEdit folderEdit;

		private LabelControl fileNameLabel;

		private XtraScrollableControl infoScrollControl;

		private TextEdit blueEdit;

		private LabelControl intervalLabel;

		private LabelControl blueLabel;

		private TextEdit locationEdit;

		private TextEdit intervalEdit;

		private LabelControl locationLabel;

		private XtraOpenFileDialog openFileDialog;

		private ToolTipController toolTipController;

		private DevExpress.XtraBars.BarButtonItem loadSampleButton;

		private DateEdit dateEdit;

		private LabelControl dateLabel;

		private SimpleButton openTextButton;

		private TextEdit redEdit;

		private LabelControl redLabel;

		private TextEdit toleranceEdit;

		private LabelControl toleranceLabel;

		private VectorItemsLayer pointsLayer;

		private ImageLayer tileLayer;

		private OpenStreetMapDataProvider openStreetMapProvider;

		private DevExpress.XtraBars.BarButtonItem exportButton;

		private XtraSaveFileDialog saveFileDialog;

		private DockPanel parametersPanel;
#endregion

#region Constructors

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		public MainForm()
		{
			// Created before InitializeComponent so the splash form is up while the controls are
			// built; it closes 500 ms after it is told to.
			splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SplashForm), true, true);
			splashScreenManager.ClosingDelay = 500;
			InitializeComponent();
		}
#endregion

#region Methods

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void mapPanel_Click(object sender, EventArgs e)
		{
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void resultsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void exitButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Close raises FormClosing, so the exit command goes through the same Yes/No
			// confirmation as the window's close box.
			base.Close();
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Ends the message loop once the form has actually closed, that is, after the
			// confirmation was accepted.
			Application.Exit();
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any answer other than Yes cancels the close. This also applies to the Close calls
			// made by MainForm_Load after a failed license check.
			if (MessageBox.Show(StringTable.Get(1120), StringTable.Get(1161), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void browseButton_Click(object sender, EventArgs e)
		{
			// Opens the folder dialog at the path currently in folderEdit; the dialog's result is
			// not read back here.
			new XtraFolderBrowserDialog
			{
				SelectedPath = folderEdit.Text,
				DialogStyle = DevExpress.Utils.CommonDialogs.FolderBrowserDialogStyle.Wide
			}.ShowDialog();
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void openFileButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Export is enabled before the dialog is shown, so it stays enabled even if the user
			// cancels.
			this.exportButton.Enabled = true;
			openFileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog();
			openFileDialog.Filter = StringTable.Get(1180);
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// A non-empty file name box means a file was already loaded, so the old data
					// is cleared first; LoadData builds its own fresh schema either way.
					if (fileNameEdit.Text.Length > 0)
					{
						ResetData(0);
						LoadData(openFileDialog.FileName, false);
					}
					else
					{
						LoadData(openFileDialog.FileName, false);
					}
				}
				catch (Exception ex)
				{
					// Parse errors such as a missing field, a bad date or an unmatched angle end
					// up here. The grid then stays bound to the previous table, while mainTable
					// already points at the partly filled new one.
					MessageBox.Show(ex.Message);
				}
			}
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void ResetData(int mode)
		{
			// Only mode 0 does anything; any other value leaves all data untouched.
			if (mode == 0)
			{
				hasCoordinates = 0;
				// Clears the current DataSet before it is replaced. The callers only get here
				// after a load has run, so database is not null at this point.
				database.Clear();
				pointNumbers.Clear();
				schema = new DataSchema();
				database = schema.Database;
				primaryKeyColumns = new DataColumn[1];
				tables = database.Tables;
				mainTable = tables[StringTable.Get(468)];
				secondaryTable = tables[StringTable.Get(487)];
				tertiaryTable = tables[StringTable.Get(504)];
				primaryKeyColumns[0] = mainTable.Columns[StringTable.Get(882)];
				mainTable.PrimaryKey = primaryKeyColumns;
				parentColumn = database.Tables[StringTable.Get(468)].Columns[StringTable.Get(525)];
				childColumn = database.Tables[StringTable.Get(487)].Columns[StringTable.Get(525)];
				relation = new DataRelation(StringTable.Get(1283), parentColumn, childColumn);
				database.Tables[StringTable.Get(487)].ParentRelations.Add(relation);
			}
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void LoadData(string fileName, bool useSample)
		{
			StreamReader streamReader;
			if (useSample)
			{
				// The sample comes from an embedded resource and fixed captions, and the text-view
				// button is disabled because there is no file on disk to open.
				streamReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.Get(1308)));
				base.Text = StringTable.Get(1371);
				fileNameEdit.Text = StringTable.Get(1414);
				folderEdit.Text = StringTable.Get(1439);
				toolTipController.SetToolTip(folderEdit, folderEdit.Text);
				toolTipController.SetToolTip(fileNameEdit, fileNameEdit.Text);
				this.openTextButton.Enabled = false;
			}
			else
			{
				streamReader = new StreamReader(fileName);
				FileInfo fileInfo = new FileInfo(fileName);
				base.Text = StringTable.Get(1462) + fileInfo.Name;
				// The file's creation time is formatted to text and parsed back with the current
				// culture, so the format string must round-trip in that culture.
				dateEdit.DateTime = Convert.ToDateTime(fileInfo.CreationTime.ToString(StringTable.Get(1487)));
				folderEdit.Text = fileInfo.DirectoryName;
				fileNameEdit.Text = fileInfo.Name;
				toolTipController.SetToolTip(folderEdit, fileInfo.DirectoryName);
				toolTipController.SetToolTip(fileNameEdit, fileInfo.Name);
				this.openTextButton.Enabled = true;
			}
			lineCount = 0;
			// Three separator sets: fieldSeparators splits a whole line, valueSeparators splits
			// one field, and partSeparators splits deeper or specific lines.
			char[] fieldSeparators = StringTable.Get(1506).ToCharArray();
			char[] valueSeparators = StringTable.Get(1509).ToCharArray();
			char[] partSeparators = StringTable.Get(1512).ToCharArray();
			// Builds the same schema, key and relation that ResetData builds, so the parse always
			// starts from empty tables.
			DataSchema dataSchema = new DataSchema();
			database = dataSchema.Database;
			primaryKeyColumns = new DataColumn[1];
			tables = database.Tables;
			mainTable = tables[StringTable.Get(468)];
			secondaryTable = tables[StringTable.Get(487)];
			tertiaryTable = tables[StringTable.Get(504)];
			primaryKeyColumns[0] = mainTable.Columns[StringTable.Get(882)];
			mainTable.PrimaryKey = primaryKeyColumns;
			parentColumn = database.Tables[StringTable.Get(468)].Columns[StringTable.Get(525)];
			childColumn = database.Tables[StringTable.Get(487)].Columns[StringTable.Get(525)];
			relation = new DataRelation(StringTable.Get(1283), parentColumn, childColumn);
			database.Tables[StringTable.Get(487)].ParentRelations.Add(relation);
			// Stays 0 until the first record start line. Any record field line read before that
			// indexes Rows[-1] and throws.
			int rowNumber = 0;
			lineCount = 0;
			blockCount = 0;
			openBlockCount = 0;
			string line;
			try
			{
				// Every line is tested against every prefix with separate ifs rather than else-if,
				// so one line can fill more than one target.
				while ((line = streamReader.ReadLine()) != null)
				{
					lineCount++;
					if (line.StartsWith(StringTable.Get(1515)))
					{
						string[] parts = line.Split(fieldSeparators);
						// Needs a separator in the line; without one, parts[1] throws
						// IndexOutOfRangeException and the load stops.
						intervalEdit.Text = parts[1];
					}
					if (line.StartsWith(StringTable.Get(1538)))
					{
						string[] parts = line.Split(fieldSeparators);
						locationEdit.Text = parts[1];
					}
					if (line.StartsWith(StringTable.Get(1567)))
					{
						string[] parts = line.Split(fieldSeparators);
						redEdit.Text = parts[1];
					}
					if (line.StartsWith(StringTable.Get(1515)))
					{
						string[] parts = line.Split(fieldSeparators);
						blueEdit.Text = parts[1];
					}
					if (line.StartsWith(StringTable.Get(1590)))
					{
						string[] parts = line.Split(fieldSeparators);
						string dateText = parts[1];
						dateCulture = new CultureInfo(StringTable.Get(1621));
						// ParseExact rejects any text that does not match the format exactly, with
						// a FormatException that aborts the whole load.
						DateTime dateTime = DateTime.ParseExact(dateText, StringTable.Get(1632), dateCulture);
						dateEdit.Text = dateTime.ToString(StringTable.Get(1649));
					}
					if (line.StartsWith(StringTable.Get(1670)))
					{
						string[] parts = line.Split(fieldSeparators);
						toleranceEdit.Text = parts[1];
					}
					// An exact-match line starts a new record. The id and the 565 column both get
					// Count+1, so the third record gets 3, and the same number is appended to
					// pointNumbers.
					if (line.Equals(StringTable.Get(1691)))
					{
						rowNumber = mainTable.Rows.Count + 1;
						DataRow dataRow = mainTable.NewRow();
						dataRow[StringTable.Get(525)] = rowNumber;
						dataRow[StringTable.Get(565)] = rowNumber;
						mainTable.Rows.Add(dataRow);
						pointNumbers.Add(Convert.ToInt16(rowNumber));
					}
					if (line.StartsWith(StringTable.Get(1696)))
					{
						string[] parts = line.Split(fieldSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(576)] = parts[1];
					}
					if (line.StartsWith(StringTable.Get(620)))
					{
						string[] parts = line.Split(fieldSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(620)] = parts[1];
					}
					// A coordinate line has at least seven fields, each a label and value pair
					// split by valueSeparators; only the value part is stored.
					if (line.StartsWith(StringTable.Get(1719)))
					{
						hasCoordinates = 1;
						string[] fields = line.Split(fieldSeparators);
						string[] longitudeParts = fields[1].Split(valueSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(791)] = Math.Round(DmsToDecimal(longitudeParts[1]), 6).ToString();
						string[] latitudeParts = fields[2].Split(valueSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(774)] = Math.Round(DmsToDecimal(latitudeParts[1]), 6).ToString();
						// The third field's value is split again by partSeparators, and its second
						// piece is stored.
						string[] thirdParts = fields[3].Split(valueSeparators)[1].Split(partSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(810)] = thirdParts[1];
						string[] fourthParts = fields[4].Split(valueSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(834)] = fourthParts[1];
						string[] fifthParts = fields[5].Split(valueSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(827)] = fifthParts[1];
						string[] sixthParts = fields[6].Split(valueSeparators);
						mainTable.Rows[rowNumber - 1][StringTable.Get(855)] = StringTable.Get(1752) + sixthParts[1];
					}
					if (line.StartsWith(StringTable.Get(1779)))
					{
						string[] parts = line.Split(partSeparators);
						// Only the seventh piece of this line is kept; a line with fewer pieces
						// throws.
						mainTable.Rows[rowNumber - 1][StringTable.Get(765)] = parts[6];
					}
					if (openBlockCount > 0)
					{
						// Read only after a block marker has been seen; pieces 12 to 14 fill three
						// separate columns.
						if (line.StartsWith(StringTable.Get(1796)))
						{
							string[] parts = line.Split(fieldSeparators);
							mainTable.Rows[rowNumber - 1][StringTable.Get(734)] = parts[12];
							mainTable.Rows[rowNumber - 1][StringTable.Get(695)] = parts[13];
							mainTable.Rows[rowNumber - 1][StringTable.Get(656)] = parts[14];
						}
					}
					// Counted after the gated check above, so a marker line is never itself read
					// as a gated field line for its own block.
					if (line.StartsWith(StringTable.Get(895)))
					{
						blockCount++;
						openBlockCount++;
					}
				}
			}
			finally
			{
				// The reader is closed even when parsing throws, so the file is not left locked.
				streamReader.Close();
			}
			// The grid is bound to the filled table: Mono's DataGridView drops the first row added
			// to an empty bound table while its new-row placeholder is shown.
			resultsGrid.DataSource = mainTable;
			resultsGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			// Hides the grid's first column. Export still writes it, because export walks every
			// column.
			resultsGrid.Columns[0].Visible = false;
			// The map is only refreshed when coordinates were found; otherwise the previous points
			// layer stays as it was.
			if (hasCoordinates == 1)
			{
				MapItemStorage mapItemStorage = new MapItemStorage();
				MapItem[] mapItems = CreateMapItems();
				mapItemStorage.Items.AddRange(mapItems);
				// A new storage replaces the layer's data, so points from an earlier file are
				// removed.
				pointsLayer.Data = mapItemStorage;
				mapControl.ZoomLevel = 19.0;
				mapControl.CenterPoint = new GeoPoint(Convert.ToDouble(mainTable.Rows[pointNumbers.Count / 2][StringTable.Get(774)]), Convert.ToDouble(mainTable.Rows[pointNumbers.Count / 2][StringTable.Get(791)]));
			}
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		public static double DmsToDecimal(string value)
		{
			// If the value both starts and ends with the 1799 marker, its first and last
			// characters are dropped and each 1802 sequence inside is replaced by that marker
			// before matching.
			if (value.StartsWith(StringTable.Get(1799)))
			{
				if (value.EndsWith(StringTable.Get(1799)))
				{
					value = value.Substring(1, value.Length - 2).Replace(StringTable.Get(1802), StringTable.Get(1799));
				}
			}
			Match match = dmsPattern.Match(value);
			if (!match.Success)
			{
				// Text that the shared pattern cannot match is reported as an ArgumentException
				// naming the value.
				throw new ArgumentException(string.Format(CultureInfo.CurrentUICulture, StringTable.Get(1807), value));
			}
			// double.Parse uses the current culture, so the decimal separator in seconds must
			// match it.
			double degrees = double.Parse(match.Groups[StringTable.Get(1890)].Value);
			double minutes = double.Parse(match.Groups[StringTable.Get(1897)].Value);
			double seconds = double.Parse(match.Groups[StringTable.Get(1904)].Value);
			// Example: 12 degrees, 30 minutes, 36 seconds gives 12 + 0.5 + 0.01 = 12.51.
			double result = degrees + minutes / 60.0 + seconds / 3600.0;
			if (match.Groups[StringTable.Get(1911)].Success)
			{
				string direction = match.Groups[StringTable.Get(1911)].Value;
				// Either of the two direction values negates the result, so the example becomes
				// -12.51. With no direction group the result stays positive.
				if (direction == StringTable.Get(1918) || direction == StringTable.Get(1933))
				{
					result = -result;
				}
			}
			return result;
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void loadSampleButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.exportButton.Enabled = true;
			// Same reset-then-load order as the open command, with the file name ignored because
			// the sample comes from the resource.
			if (fileNameEdit.Text.Length > 0)
			{
				ResetData(0);
				LoadData("", true);
			}
			else
			{
				LoadData("", true);
			}
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void openTextButton_Click(object sender, EventArgs e)
		{
			// An empty folder box means nothing has been loaded from disk, so the editor is not
			// opened.
			if (folderEdit.Text.Length == 0)
			{
				MessageBox.Show(StringTable.Get(1946), StringTable.Get(2005), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (fileNameEdit.Text.EndsWith(StringTable.Get(2024)) || fileNameEdit.Text.EndsWith(StringTable.Get(2031)))
			{
				RichTextEditorForm editorForm = new RichTextEditorForm(folderEdit.Text, fileNameEdit.Text);
				// Changes the working directory of the whole process, not just of the editor.
				Directory.SetCurrentDirectory(folderEdit.Text);
				editorForm.Show();
				editorForm.TopMost = true;
				// The full path is rebuilt as folder plus separator plus name and loaded as plain
				// text.
				editorForm.textEditor.LoadFile(folderEdit.Text + StringTable.Get(2038) + fileNameEdit.Text, RichTextBoxStreamType.PlainText);
				editorForm.textEditor.Focus();
			}
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void openStreetMapProvider_WebRequest(object sender, MapWebRequestEventArgs e)
		{
			// Every tile request carries the referer and user agent from application settings.
			e.Referer = FWDReader.Properties.Settings.Default.referer;
			e.UserAgent = FWDReader.Properties.Settings.Default.userAgent;
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void exportButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// An unbound or empty grid has no rows, so there is nothing to export.
			if (resultsGrid.Rows.Count <= 0)
			{
				MessageBox.Show(StringTable.Get(2284), StringTable.Get(2260));
				return;
			}
			saveFileDialog = new XtraSaveFileDialog();
			saveFileDialog.Filter = StringTable.Get(2041);
			saveFileDialog.FileName = StringTable.Get(2076);
			bool deleteFailed = false;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The existing file is deleted before writing. Only an IOException or a denied
				// access is handled here; any other failure to delete leaves this handler.
				if (File.Exists(saveFileDialog.FileName))
				{
					try
					{
						File.Delete(saveFileDialog.FileName);
					}
					catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
					{
						deleteFailed = true;
						MessageBox.Show(StringTable.Get(2097) + ex.Message);
					}
				}
				if (!deleteFailed)
				{
					try
					{
						int columnCount = resultsGrid.Columns.Count;
						string header = "";
						// One header line plus one entry per grid row. Because of the loop bound
						// below, the final entry is left unset.
						string[] lines = new string[resultsGrid.Rows.Count + 1];
						for (int column = 0; column < columnCount; column++)
						{
							// Every header and cell is followed by the 2196 separator, so each
							// line ends with a trailing separator.
							header = header + resultsGrid.Columns[column].HeaderText + StringTable.Get(2196);
						}
						lines[0] += header;
						int rowIndex = 1;
						// Writes grid rows 0 to Count-2, leaving out the last grid row. For
						// example, a grid with 4 rows writes rows 0 to 2.
						while (rowIndex - 1 < resultsGrid.Rows.Count - 1)
						{
							for (int cellIndex = 0; cellIndex < columnCount; cellIndex++)
							{
								// A null cell Value throws here; the catch below turns that into a
								// message, and no file is written.
								lines[rowIndex] += resultsGrid.Rows[rowIndex - 1].Cells[cellIndex].Value.ToString() + StringTable.Get(2196);
							}
							rowIndex++;
						}
						File.WriteAllLines(saveFileDialog.FileName, lines, Encoding.UTF8);
						MessageBox.Show(StringTable.Get(2199), StringTable.Get(2260));
					}
					catch (Exception ex)
					{
						MessageBox.Show(StringTable.Get(2269) + ex.Message);
					}
				}
			}
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void licenseButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Fills the license dialog in one of three ways: a valid full license is shown
			// read-only; any other full license status enables activation; an evaluation license
			// enables activation and shows the remaining days.
			LicenseForm licenseForm = new LicenseForm(license);
			license.StorageMode = LogicNP.CryptoLicensing.LicenseStorageMode.ToFile;
			if (!license.IsEvaluationLicense())
			{
				LogicNP.CryptoLicensing.LicenseStatus status = license.Status;
				// Status is compared as its enum name string against a fixed value.
				if (status.ToString() == StringTable.Get(2331))
				{
					licenseForm.statusLabel.Text = StringTable.Get(2342);
					licenseForm.statusLabel.ForeColor = Color.Green;
					licenseForm.nameEdit.Text = license.GetUserDataFieldValue(StringTable.Get(2369), StringTable.Get(2394));
					licenseForm.nameEdit.Enabled = false;
					licenseForm.companyEdit.Text = license.GetUserDataFieldValue(StringTable.Get(2397), StringTable.Get(2394));
					licenseForm.companyEdit.Enabled = false;
					licenseForm.machineCodeEdit.Enabled = false;
					licenseForm.expiryEdit.Text = license.DateExpires.Date.ToString(StringTable.Get(1632));
					licenseForm.contactEdit.Enabled = false;
					licenseForm.additionalEdit.Enabled = false;
					licenseForm.activateButton.Enabled = false;
					licenseForm.requestButton.Enabled = false;
					licenseForm.licenseCodeEdit.Enabled = false;
					licenseForm.licenseCodeEdit.BackColor = Control.DefaultBackColor;
				}
				else
				{
					licenseForm.statusLabel.Text = StringTable.Get(2420);
					licenseForm.statusLabel.ForeColor = Color.Red;
					licenseForm.nameEdit.Text = license.GetUserDataFieldValue(StringTable.Get(2369), StringTable.Get(2394));
					licenseForm.nameEdit.Enabled = false;
					licenseForm.companyEdit.Text = license.GetUserDataFieldValue(StringTable.Get(2397), StringTable.Get(2394));
					licenseForm.companyEdit.Enabled = false;
					licenseForm.machineCodeEdit.Enabled = false;
					licenseForm.expiryEdit.Text = license.DateExpires.Date.ToString(StringTable.Get(1632));
					licenseForm.contactEdit.Enabled = false;
					licenseForm.additionalEdit.Enabled = false;
					licenseForm.activateButton.Enabled = true;
					licenseForm.requestButton.Enabled = true;
					licenseForm.licenseCodeEdit.Enabled = true;
				}
			}
			else
			{
				licenseForm.statusLabel.Text = StringTable.Get(2451);
				licenseForm.statusLabel.ForeColor = Color.Green;
				licenseForm.nameEdit.Text = license.GetUserDataFieldValue(StringTable.Get(2369), StringTable.Get(2394));
				licenseForm.nameEdit.Enabled = false;
				licenseForm.companyEdit.Text = license.GetUserDataFieldValue(StringTable.Get(2397), StringTable.Get(2394));
				licenseForm.companyEdit.Enabled = false;
				licenseForm.machineCodeEdit.Enabled = false;
				licenseForm.contactEdit.Enabled = false;
				licenseForm.additionalEdit.Enabled = false;
				licenseForm.activateButton.Enabled = true;
				licenseForm.requestButton.Enabled = true;
				licenseForm.licenseCodeEdit.Enabled = true;
				if (license.HasMaxUsageDays)
				{
					// One is added to the remaining days, so a value of 0 is shown as 1.
					RemainingDays = license.RemainingUsageDays + 1;
					licenseForm.expiryEdit.Text = RemainingDays.ToString();
					licenseForm.daysLabel.Text = StringTable.Get(2490);
				}
			}
			DialogResult dialogResult = licenseForm.ShowDialog();
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void MainForm_Load(object sender, EventArgs e)
		{
			// All loading commands start disabled; only the license checks below turn them back
			// on.
			base.WindowState = FormWindowState.Maximized;
			loadSampleButton.Enabled = false;
			openFileButton.Enabled = false;
			openTextButton.Enabled = false;
			browseButton.Enabled = false;
			loadCount++;
			license = new LogicNP.CryptoLicensing.CryptoLicense();
			// The validation key comes from the string table, not from the ValidationKey constant.
			license.ValidationKey = StringTable.Get(2556);
			license.StorageMode = LogicNP.CryptoLicensing.LicenseStorageMode.ToFile;
			// When no stored license loads, a registration dialog is shown with this machine's
			// code filled in and the name and company boxes highlighted.
			if (!license.Load())
			{
				localMachineCode = license.GetLocalMachineCodeAsString();
				LicenseForm licenseForm = new LicenseForm(license);
				licenseForm.daysLabel.Visible = false;
				licenseForm.expiryEdit.Visible = false;
				licenseForm.machineCodeEdit.Text = localMachineCode;
				licenseForm.companyEdit.BackColor = Color.Yellow;
				licenseForm.nameEdit.BackColor = Color.Yellow;
				licenseForm.statusLabel.Text = StringTable.Get(2722);
				licenseForm.activateButton.Enabled = false;
				licenseForm.requestButton.Enabled = false;
				licenseForm.licenseCodeEdit.Enabled = false;
				licenseForm.licenseCodeEdit.BackColor = Control.DefaultBackColor;
				DialogResult licenseResult = licenseForm.ShowDialog();
			}
			// A false result leads to a message and Close, which still goes through the Yes/No
			// confirmation in MainForm_FormClosing.
			if (!license.ShowEvaluationInfoDialog(StringTable.Get(2759), StringTable.Get(2786)))
			{
				if (license.HasMaxUsageDays)
				{
					DialogResult dialogResult = MessageBox.Show(this, StringTable.Get(2869), StringTable.Get(2759), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Close();
				}
				else
				{
					DialogResult dialogResult2 = MessageBox.Show(this, StringTable.Get(2948), StringTable.Get(2759), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					Close();
				}
			}
			else
			{
				licensedMachineCode = license.MachineCodeAsString;
				localMachineCode = license.GetLocalMachineCodeAsString();
				// A license issued for another machine code is removed before the application
				// exits.
				if (licensedMachineCode != localMachineCode)
				{
					DialogResult dialogResult3 = MessageBox.Show(StringTable.Get(3005), StringTable.Get(2759), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					license.Remove();
					Application.Exit();
				}
				LogicNP.CryptoLicensing.LicenseStatus status = license.Status;
				licenseStatus = status.ToString();
				if (license.DetectDateRollback)
				{
					// Any of three status values disables the commands here. The evaluation branch
					// below runs afterwards and can re-enable the load and sample commands.
					if (licenseStatus == StringTable.Get(3185) || licenseStatus == StringTable.Get(3226) || licenseStatus == StringTable.Get(3265))
					{
						DialogResult dialogResult4 = MessageBox.Show(StringTable.Get(3348), StringTable.Get(2759), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						loadSampleButton.Enabled = false;
						openFileButton.Enabled = false;
						openTextButton.Enabled = false;
						browseButton.Enabled = false;
					}
				}
				// Evaluation and valid full licenses enable only the open and sample commands; the
				// text-view button waits until a file is loaded.
				if (license.IsEvaluationLicense())
				{
					loadSampleButton.Enabled = true;
					openFileButton.Enabled = true;
					openTextButton.Enabled = false;
					browseButton.Enabled = false;
					MessageBox.Show(StringTable.Get(3457), StringTable.Get(2759), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (status.ToString() == StringTable.Get(2331))
				{
					loadSampleButton.Enabled = true;
					openFileButton.Enabled = true;
					openTextButton.Enabled = false;
					browseButton.Enabled = false;
				}
				else
				{
					loadSampleButton.Enabled = false;
					openFileButton.Enabled = false;
					openTextButton.Enabled = false;
					browseButton.Enabled = false;
					if (licenseStatus == StringTable.Get(3185) || licenseStatus == StringTable.Get(3226) || licenseStatus == StringTable.Get(3265))
					{
						MessageBox.Show(StringTable.Get(3617), StringTable.Get(2759), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						DialogResult dialogResult5 = MessageBox.Show(StringTable.Get(3694), StringTable.Get(2759), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			}
			// The license object is disposed at the end of every path through this handler.
			license.Dispose();
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void optionsButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			OptionsForm optionsForm = new OptionsForm();
			optionsForm.ShowDialog();
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private MapItem[] CreateMapItems()
		{
			// One callout per recorded record, read from mainTable at the same index. This relies
			// on rows only ever being appended in LoadData.
			MapItem[] mapItems = new MapItem[pointNumbers.Count];
			for (int rowIndex = 0; rowIndex < pointNumbers.Count; rowIndex++)
			{
				mapItems[rowIndex] = new MapCallout
				{
					Text = StringTable.Get(7773) + (rowIndex + 1).ToString(),
					Location = new GeoPoint(Convert.ToDouble(mainTable.Rows[rowIndex][StringTable.Get(774)]), Convert.ToDouble(mainTable.Rows[rowIndex][StringTable.Get(791)]))
				};
			}
			return mapItems;
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[DebuggerNonUserCode]
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.openFileButton = new DevExpress.XtraBars.BarButtonItem();
			this.exitButton = new DevExpress.XtraBars.BarButtonItem();
			this.optionsButton = new DevExpress.XtraBars.BarButtonItem();
			this.licenseButton = new DevExpress.XtraBars.BarButtonItem();
			this.loadSampleButton = new DevExpress.XtraBars.BarButtonItem();
			this.exportButton = new DevExpress.XtraBars.BarButtonItem();
			this.calculationPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.calculationGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.generalPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.generalGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.resultsPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.resultsContainer = new DevExpress.XtraBars.Docking.ControlContainer();
			this.resultsGrid = new System.Windows.Forms.DataGridView();
			this.parametersPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.infoPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.infoContainer = new DevExpress.XtraBars.Docking.ControlContainer();
			this.infoScrollControl = new DevExpress.XtraEditors.XtraScrollableControl();
			this.toleranceEdit = new DevExpress.XtraEditors.TextEdit();
			this.toleranceLabel = new DevExpress.XtraEditors.LabelControl();
			this.redEdit = new DevExpress.XtraEditors.TextEdit();
			this.redLabel = new DevExpress.XtraEditors.LabelControl();
			this.openTextButton = new DevExpress.XtraEditors.SimpleButton();
			this.dateEdit = new DevExpress.XtraEditors.DateEdit();
			this.dateLabel = new DevExpress.XtraEditors.LabelControl();
			this.blueEdit = new DevExpress.XtraEditors.TextEdit();
			this.intervalLabel = new DevExpress.XtraEditors.LabelControl();
			this.blueLabel = new DevExpress.XtraEditors.LabelControl();
			this.locationEdit = new DevExpress.XtraEditors.TextEdit();
			this.intervalEdit = new DevExpress.XtraEditors.TextEdit();
			this.locationLabel = new DevExpress.XtraEditors.LabelControl();
			this.folderLabel = new DevExpress.XtraEditors.LabelControl();
			this.browseButton = new DevExpress.XtraEditors.SimpleButton();
			this.fileNameEdit = new DevExpress.XtraEditors.TextEdit();
			this.folderEdit = new DevExpress.XtraEditors.TextEdit();
			this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
			this.mapPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.mapContainer = new DevExpress.XtraBars.Docking.ControlContainer();
			this.mapControl = new DevExpress.XtraMap.MapControl();
			this.pointsLayer = new DevExpress.XtraMap.VectorItemsLayer();
			this.tileLayer = new DevExpress.XtraMap.ImageLayer();
			this.openStreetMapProvider = new DevExpress.XtraMap.OpenStreetMapDataProvider();
			this.openFileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.saveFileDialog = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
			this.resultsPanel.SuspendLayout();
			this.resultsContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
			this.parametersPanel.SuspendLayout();
			this.infoPanel.SuspendLayout();
			this.infoContainer.SuspendLayout();
			this.infoScrollControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toleranceEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.redEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blueEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.locationEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.intervalEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.folderEdit.Properties)).BeginInit();
			this.mapPanel.SuspendLayout();
			this.mapContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mapControl)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl
			// 
			this.ribbonControl.ExpandCollapseItem.Id = 0;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.openFileButton,
            this.exitButton,
            this.optionsButton,
            this.licenseButton,
            this.loadSampleButton,
            this.exportButton});
			this.ribbonControl.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl.MaxItemId = 8;
			this.ribbonControl.Name = StringTable.Get(3824);
			this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.calculationPage,
            this.generalPage});
			this.ribbonControl.Size = new System.Drawing.Size(995, 162);
			// 
			// openFileButton
			// 
			this.openFileButton.Caption = StringTable.Get(3853);
			this.openFileButton.Id = 1;
			this.openFileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(3880))));
			this.openFileButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(3943))));
			this.openFileButton.Name = StringTable.Get(4016);
			this.openFileButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openFileButton_ItemClick);
			// 
			// exitButton
			// 
			this.exitButton.Caption = StringTable.Get(4041);
			this.exitButton.Id = 2;
			this.exitButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4050))));
			this.exitButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4107))));
			this.exitButton.Name = StringTable.Get(4174);
			this.exitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitButton_ItemClick);
			// 
			// optionsButton
			// 
			this.optionsButton.Caption = StringTable.Get(4193);
			this.optionsButton.Id = 3;
			this.optionsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4204))));
			this.optionsButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4261))));
			this.optionsButton.Name = StringTable.Get(4328);
			this.optionsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.optionsButton_ItemClick);
			// 
			// licenseButton
			// 
			this.licenseButton.Caption = StringTable.Get(4347);
			this.licenseButton.Id = 4;
			this.licenseButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4388))));
			this.licenseButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4449))));
			this.licenseButton.Name = StringTable.Get(4520);
			this.licenseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.licenseButton_ItemClick);
			// 
			// loadSampleButton
			// 
			this.loadSampleButton.Caption = StringTable.Get(4543);
			this.loadSampleButton.Id = 5;
			this.loadSampleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4572))));
			this.loadSampleButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4635))));
			this.loadSampleButton.Name = StringTable.Get(4708);
			this.loadSampleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.loadSampleButton_ItemClick);
			// 
			// exportButton
			// 
			this.exportButton.Caption = StringTable.Get(4733);
			this.exportButton.Enabled = false;
			this.exportButton.Id = 7;
			this.exportButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4764))));
			this.exportButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(4839))));
			this.exportButton.Name = StringTable.Get(4924);
			this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButton_ItemClick);
			// 
			// calculationPage
			// 
			this.calculationPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.calculationGroup});
			this.calculationPage.Name = StringTable.Get(4961);
			this.calculationPage.Text = StringTable.Get(4984);
			// 
			// calculationGroup
			// 
			this.calculationGroup.ItemLinks.Add(this.openFileButton);
			this.calculationGroup.ItemLinks.Add(this.loadSampleButton);
			this.calculationGroup.ItemLinks.Add(this.exportButton);
			this.calculationGroup.ItemLinks.Add(this.exitButton);
			this.calculationGroup.Name = StringTable.Get(4993);
			this.calculationGroup.Text = StringTable.Get(5026);
			// 
			// generalPage
			// 
			this.generalPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.generalGroup});
			this.generalPage.Name = StringTable.Get(5045);
			this.generalPage.Text = StringTable.Get(5068);
			// 
			// generalGroup
			// 
			this.generalGroup.ItemLinks.Add(this.licenseButton);
			this.generalGroup.ItemLinks.Add(this.optionsButton);
			this.generalGroup.Name = StringTable.Get(5077);
			this.generalGroup.Text = StringTable.Get(5077);
			// 
			// dockManager
			// 
			this.dockManager.Form = this;
			this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.resultsPanel,
            this.parametersPanel});
			this.dockManager.TopZIndexControls.AddRange(new string[] {
            StringTable.Get(5110),
            StringTable.Get(5179),
            StringTable.Get(5268),
            StringTable.Get(5329),
            StringTable.Get(5394),
            StringTable.Get(5455),
            StringTable.Get(5540),
            StringTable.Get(5621),
            StringTable.Get(5722),
            StringTable.Get(5807),
            StringTable.Get(5876),
            StringTable.Get(6001)});
			// 
			// resultsPanel
			// 
			this.resultsPanel.Controls.Add(this.resultsContainer);
			this.resultsPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.resultsPanel.ID = new System.Guid(StringTable.Get(6102));
			this.resultsPanel.Location = new System.Drawing.Point(0, 358);
			this.resultsPanel.Name = StringTable.Get(6175);
			this.resultsPanel.OriginalSize = new System.Drawing.Size(200, 275);
			this.resultsPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.resultsPanel.SavedIndex = 0;
			this.resultsPanel.Size = new System.Drawing.Size(995, 275);
			this.resultsPanel.Text = StringTable.Get(6196);
			// 
			// resultsContainer
			// 
			this.resultsContainer.Controls.Add(this.resultsGrid);
			this.resultsContainer.Location = new System.Drawing.Point(3, 31);
			this.resultsContainer.Name = StringTable.Get(6227);
			this.resultsContainer.Size = new System.Drawing.Size(989, 241);
			this.resultsContainer.TabIndex = 0;
			// 
			// resultsGrid
			// 
			this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.resultsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.resultsGrid.Location = new System.Drawing.Point(0, 0);
			this.resultsGrid.Name = StringTable.Get(6268);
			this.resultsGrid.Size = new System.Drawing.Size(989, 241);
			this.resultsGrid.TabIndex = 0;
			this.resultsGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.resultsGrid_CellContentClick);
			// 
			// parametersPanel
			// 
			this.parametersPanel.ChildPanelOrientation = DevExpress.XtraBars.Docking.LayoutOrientation.Horizontal;
			this.parametersPanel.Controls.Add(this.infoPanel);
			this.parametersPanel.Controls.Add(this.mapPanel);
			this.parametersPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.parametersPanel.FloatVertical = true;
			this.parametersPanel.ID = new System.Guid(StringTable.Get(6295));
			this.parametersPanel.Location = new System.Drawing.Point(0, 162);
			this.parametersPanel.Name = StringTable.Get(6368);
			this.parametersPanel.OriginalSize = new System.Drawing.Size(995, 168);
			this.parametersPanel.Size = new System.Drawing.Size(995, 196);
			this.parametersPanel.Text = StringTable.Get(6368);
			// 
			// infoPanel
			// 
			this.infoPanel.Controls.Add(this.infoContainer);
			this.infoPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.infoPanel.FloatVertical = true;
			this.infoPanel.ID = new System.Guid(StringTable.Get(6399));
			this.infoPanel.Location = new System.Drawing.Point(0, 0);
			this.infoPanel.Name = StringTable.Get(6472);
			this.infoPanel.OriginalSize = new System.Drawing.Size(376, 211);
			this.infoPanel.Size = new System.Drawing.Size(376, 196);
			this.infoPanel.Text = StringTable.Get(6493);
			// 
			// infoContainer
			// 
			this.infoContainer.Controls.Add(this.infoScrollControl);
			this.infoContainer.Location = new System.Drawing.Point(3, 30);
			this.infoContainer.Name = StringTable.Get(6540);
			this.infoContainer.Size = new System.Drawing.Size(369, 162);
			this.infoContainer.TabIndex = 0;
			// 
			// infoScrollControl
			// 
			this.infoScrollControl.Controls.Add(this.toleranceEdit);
			this.infoScrollControl.Controls.Add(this.toleranceLabel);
			this.infoScrollControl.Controls.Add(this.redEdit);
			this.infoScrollControl.Controls.Add(this.redLabel);
			this.infoScrollControl.Controls.Add(this.openTextButton);
			this.infoScrollControl.Controls.Add(this.dateEdit);
			this.infoScrollControl.Controls.Add(this.dateLabel);
			this.infoScrollControl.Controls.Add(this.blueEdit);
			this.infoScrollControl.Controls.Add(this.intervalLabel);
			this.infoScrollControl.Controls.Add(this.blueLabel);
			this.infoScrollControl.Controls.Add(this.locationEdit);
			this.infoScrollControl.Controls.Add(this.intervalEdit);
			this.infoScrollControl.Controls.Add(this.locationLabel);
			this.infoScrollControl.Controls.Add(this.folderLabel);
			this.infoScrollControl.Controls.Add(this.browseButton);
			this.infoScrollControl.Controls.Add(this.fileNameEdit);
			this.infoScrollControl.Controls.Add(this.folderEdit);
			this.infoScrollControl.Controls.Add(this.fileNameLabel);
			this.infoScrollControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoScrollControl.Location = new System.Drawing.Point(0, 0);
			this.infoScrollControl.Name = StringTable.Get(6581);
			this.infoScrollControl.Size = new System.Drawing.Size(369, 162);
			this.infoScrollControl.TabIndex = 185;
			// 
			// toleranceEdit
			// 
			this.toleranceEdit.Location = new System.Drawing.Point(103, 191);
			this.toleranceEdit.MenuManager = this.ribbonControl;
			this.toleranceEdit.Name = StringTable.Get(6626);
			this.toleranceEdit.Size = new System.Drawing.Size(75, 20);
			this.toleranceEdit.TabIndex = 197;
			// 
			// toleranceLabel
			// 
			this.toleranceLabel.Location = new System.Drawing.Point(17, 193);
			this.toleranceLabel.Name = StringTable.Get(6651);
			this.toleranceLabel.Size = new System.Drawing.Size(63, 13);
			this.toleranceLabel.TabIndex = 196;
			this.toleranceLabel.Text = StringTable.Get(6680);
			// 
			// redEdit
			// 
			this.redEdit.Location = new System.Drawing.Point(103, 165);
			this.redEdit.MenuManager = this.ribbonControl;
			this.redEdit.Name = StringTable.Get(6701);
			this.redEdit.Size = new System.Drawing.Size(75, 20);
			this.redEdit.TabIndex = 195;
			// 
			// redLabel
			// 
			this.redLabel.Location = new System.Drawing.Point(17, 167);
			this.redLabel.Name = StringTable.Get(6728);
			this.redLabel.Size = new System.Drawing.Size(65, 13);
			this.redLabel.TabIndex = 194;
			this.redLabel.Text = StringTable.Get(6757);
			// 
			// openTextButton
			// 
			this.openTextButton.Enabled = false;
			this.openTextButton.Location = new System.Drawing.Point(211, 113);
			this.openTextButton.Name = StringTable.Get(6780);
			this.openTextButton.Size = new System.Drawing.Size(89, 46);
			this.openTextButton.TabIndex = 193;
			this.openTextButton.Text = StringTable.Get(6803);
			this.openTextButton.Click += new System.EventHandler(this.openTextButton_Click);
			// 
			// dateEdit
			// 
			this.dateEdit.EditValue = null;
			this.dateEdit.Location = new System.Drawing.Point(103, 61);
			this.dateEdit.MenuManager = this.ribbonControl;
			this.dateEdit.Name = StringTable.Get(6822);
			this.dateEdit.Properties.BeepOnError = false;
			this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit.Properties.MaskSettings.Set(StringTable.Get(6851), StringTable.Get(6860));
			this.dateEdit.Size = new System.Drawing.Size(146, 20);
			this.dateEdit.TabIndex = 192;
			// 
			// dateLabel
			// 
			this.dateLabel.Location = new System.Drawing.Point(17, 64);
			this.dateLabel.Name = StringTable.Get(6883);
			this.dateLabel.Size = new System.Drawing.Size(65, 13);
			this.dateLabel.TabIndex = 191;
			this.dateLabel.Text = StringTable.Get(6910);
			// 
			// blueEdit
			// 
			this.blueEdit.Location = new System.Drawing.Point(103, 139);
			this.blueEdit.MenuManager = this.ribbonControl;
			this.blueEdit.Name = StringTable.Get(6935);
			this.blueEdit.Size = new System.Drawing.Size(90, 20);
			this.blueEdit.TabIndex = 190;
			// 
			// intervalLabel
			// 
			this.intervalLabel.Location = new System.Drawing.Point(17, 116);
			this.intervalLabel.Name = StringTable.Get(6962);
			this.intervalLabel.Size = new System.Drawing.Size(80, 13);
			this.intervalLabel.TabIndex = 186;
			this.intervalLabel.Text = StringTable.Get(6989);
			// 
			// blueLabel
			// 
			this.blueLabel.Location = new System.Drawing.Point(17, 141);
			this.blueLabel.Name = StringTable.Get(7022);
			this.blueLabel.Size = new System.Drawing.Size(74, 13);
			this.blueLabel.TabIndex = 187;
			this.blueLabel.Text = StringTable.Get(7049);
			// 
			// locationEdit
			// 
			this.locationEdit.Location = new System.Drawing.Point(103, 87);
			this.locationEdit.MenuManager = this.ribbonControl;
			this.locationEdit.Name = StringTable.Get(7078);
			this.locationEdit.Size = new System.Drawing.Size(131, 20);
			this.locationEdit.TabIndex = 188;
			// 
			// intervalEdit
			// 
			this.intervalEdit.Location = new System.Drawing.Point(103, 113);
			this.intervalEdit.MenuManager = this.ribbonControl;
			this.intervalEdit.Name = StringTable.Get(7099);
			this.intervalEdit.Size = new System.Drawing.Size(90, 20);
			this.intervalEdit.TabIndex = 189;
			// 
			// locationLabel
			// 
			this.locationLabel.Location = new System.Drawing.Point(17, 89);
			this.locationLabel.Name = StringTable.Get(7130);
			this.locationLabel.Size = new System.Drawing.Size(57, 13);
			this.locationLabel.TabIndex = 185;
			this.locationLabel.Text = StringTable.Get(7159);
			// 
			// folderLabel
			// 
			this.folderLabel.Location = new System.Drawing.Point(17, 13);
			this.folderLabel.Name = StringTable.Get(7182);
			this.folderLabel.Size = new System.Drawing.Size(84, 13);
			this.folderLabel.TabIndex = 73;
			this.folderLabel.Text = StringTable.Get(7209);
			// 
			// browseButton
			// 
			this.browseButton.Location = new System.Drawing.Point(284, 10);
			this.browseButton.Name = StringTable.Get(7244);
			this.browseButton.Size = new System.Drawing.Size(34, 19);
			this.browseButton.TabIndex = 77;
			this.browseButton.Text = StringTable.Get(7271);
			this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
			// 
			// fileNameEdit
			// 
			this.fileNameEdit.Location = new System.Drawing.Point(103, 35);
			this.fileNameEdit.MenuManager = this.ribbonControl;
			this.fileNameEdit.Name = StringTable.Get(7278);
			this.fileNameEdit.Size = new System.Drawing.Size(214, 20);
			this.fileNameEdit.TabIndex = 76;
			// 
			// folderEdit
			// 
			this.folderEdit.Location = new System.Drawing.Point(103, 10);
			this.folderEdit.MenuManager = this.ribbonControl;
			this.folderEdit.Name = StringTable.Get(7301);
			this.folderEdit.Size = new System.Drawing.Size(175, 20);
			this.folderEdit.TabIndex = 74;
			// 
			// fileNameLabel
			// 
			this.fileNameLabel.Location = new System.Drawing.Point(17, 38);
			this.fileNameLabel.Name = StringTable.Get(7334);
			this.fileNameLabel.Size = new System.Drawing.Size(42, 13);
			this.fileNameLabel.TabIndex = 75;
			this.fileNameLabel.Text = StringTable.Get(7361);
			// 
			// mapPanel
			// 
			this.mapPanel.Controls.Add(this.mapContainer);
			this.mapPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.mapPanel.ID = new System.Guid(StringTable.Get(7378));
			this.mapPanel.Location = new System.Drawing.Point(376, 0);
			this.mapPanel.Name = StringTable.Get(7451);
			this.mapPanel.OriginalSize = new System.Drawing.Size(619, 211);
			this.mapPanel.Size = new System.Drawing.Size(619, 196);
			this.mapPanel.Text = StringTable.Get(7472);
			this.mapPanel.Click += new System.EventHandler(this.mapPanel_Click);
			// 
			// mapContainer
			// 
			this.mapContainer.Controls.Add(this.mapControl);
			this.mapContainer.Location = new System.Drawing.Point(3, 30);
			this.mapContainer.Name = StringTable.Get(7489);
			this.mapContainer.Size = new System.Drawing.Size(613, 162);
			this.mapContainer.TabIndex = 0;
			// 
			// mapControl
			// 
			this.mapControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mapControl.Layers.Add(this.pointsLayer);
			this.mapControl.Layers.Add(this.tileLayer);
			this.mapControl.Location = new System.Drawing.Point(0, 0);
			this.mapControl.Measurements.AreaUnits = DevExpress.XtraMap.AreaMeasurementUnit.SquareMeter;
			this.mapControl.Measurements.DistanceUnits = DevExpress.XtraMap.MeasureUnit.Meter;
			this.mapControl.Measurements.ShowToolbar = true;
			this.mapControl.Measurements.ToolbarOptions.ShowAreaButton = false;
			this.mapControl.Name = StringTable.Get(7530);
			this.mapControl.NavigationPanelOptions.XCoordinatePattern = StringTable.Get(7553);
			this.mapControl.NavigationPanelOptions.YCoordinatePattern = StringTable.Get(7553);
			this.mapControl.Size = new System.Drawing.Size(613, 162);
			this.mapControl.TabIndex = 0;
			// 
			// tileLayer
			// 
			this.tileLayer.DataProvider = this.openStreetMapProvider;
			// 
			// openStreetMapProvider
			// 
			this.openStreetMapProvider.WebRequest += new DevExpress.XtraMap.MapWebRequestEventHandler(this.openStreetMapProvider_WebRequest);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = StringTable.Get(7592);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = StringTable.Get(7631);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(995, 633);
			this.Controls.Add(this.parametersPanel);
			this.Controls.Add(this.resultsPanel);
			this.Controls.Add(this.ribbonControl);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(7670))));
			this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(7715))));
			this.Name = StringTable.Get(7762);
			this.Ribbon = this.ribbonControl;
			this.Text = StringTable.Get(1161);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
			this.resultsPanel.ResumeLayout(false);
			this.resultsContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
			this.parametersPanel.ResumeLayout(false);
			this.infoPanel.ResumeLayout(false);
			this.infoContainer.ResumeLayout(false);
			this.infoScrollControl.ResumeLayout(false);
			this.infoScrollControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.toleranceEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.redEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blueEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.locationEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.intervalEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.folderEdit.Properties)).EndInit();
			this.mapPanel.ResumeLayout(false);
			this.mapContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mapControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion
	}
}
