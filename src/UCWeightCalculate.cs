/*
 * Computes daily flock weight statistics per weighing device from the imported raw tables and
 * shows them as a grid, four line charts, a histogram and a list of valid weights. Load takes the
 * shared dataset from UCImportData.ImportDataSet, lists each device ID found in the table names
 * and reads the poultry info CSV, which must hold a row for every checked device before a
 * calculation runs. The Calculate button passes each day's raw readings to
 * ImportDll.DailyWeightCalculate0626 and fills WeightDataSet with one table per device. It also
 * fills three stores keyed by device ID plus date: HistogramValues, DateTimeIndex and
 * ValidDataSet. Clicking a row's button cell later reads those stores to draw the histogram and
 * fill the valid-weight grid, and the save buttons write CSV files from the same results, so
 * Calculate has to run first.
 */
using Connections;
using LiveChartsCore;
using LiveChartsCore.Defaults;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ViewModelsSamples.Axes.DateTimeScaled;

namespace Weight
{
    public partial class UCWeightCalculate : UserControl
    {
        #region "UCWeightCalculate public values"
        /// <summary>
        /// Carries the data this control shares between its handlers: the raw dataset and poultry
        /// table belong to each instance, while the poultry CSV path is static and is set once in
        /// Load.
        /// </summary>
        public class PublicValues
        {
            /// <summary>
            /// The same object as UCImportData.ImportDataSet, not a copy. The date lookup and the
            /// calculation both read raw tables from here.
            /// </summary>
            public DataSet OriginDataSet { set; get; }
            /// <summary>
            /// Lookups read this table by position: column 0 is matched as the equipment ID, and
            /// columns 1, 2 and 3 are read as breed, gender and birthday. The CSV's column order
            /// must therefore match those positions.
            /// </summary>
            public DataTable PoultryInfoTable { set; get; }
            public static string FilePathPoultryInfo { set; get; }
        }
        #endregion
        #region "UCWeightCalc Private Fields"
        /// <summary>
        /// The startup folder. Breed.txt, the poultry CSV and the FileStorage paths are all built
        /// under its parent folder.
        /// </summary>
        private readonly DirectoryInfo info = new DirectoryInfo(Application.StartupPath);
        /// <summary>
        /// Refers to the shared import set after Load runs. VisibleChanged rebuilds the device list
        /// from it.
        /// </summary>
        private DataSet OriginDataSet = new DataSet();
        /// <summary>
        /// Holds one table per device, named by the bare device ID, with one row per day that
        /// produced a weight. The calculation rebuilds it, and the grid, charts and result save
        /// read it.
        /// </summary>
        private DataSet WeightDataSet = new DataSet();
        /// <summary>
        /// Holds the raw rows of each computed day, in a table named by the device-plus-date key.
        /// The indices stored in DateTimeIndex point into these tables.
        /// </summary>
        private DataSet ValidDataSet = new DataSet();
        /// <summary>
        /// The minimum number of valid readings, passed unchanged to the daily calculation.
        /// </summary>
        private readonly int nMinValidNum;
        /// <summary>
        /// The calculation method code, passed unchanged to the DLL call.
        /// </summary>
        private readonly byte cMethod;
        private readonly string iCalculate;
        /// <summary>
        /// Only "1" shifts the computed age up by one day; every other value is treated like "0".
        /// </summary>
        private readonly string AgeStartWith;
        /// <summary>
        /// Together with EndTime, sets the daily reading window. When both keep the default, a day
        /// runs from midnight to the next midnight.
        /// </summary>
        private readonly string StartTime;
        private readonly string EndTime;
        /// <summary>
        /// Maps device ID plus yyyy-MM-dd to that day's positive weights from the DLL output
        /// buffer, in output order.
        /// </summary>
        private Dictionary<string, List<int>> HistogramValues = new Dictionary<string, List<int>>();
        /// <summary>
        /// Maps the same key to row indices in the matching ValidDataSet table. Entries pair by
        /// position with HistogramValues, so index i gives the time of weight i.
        /// </summary>
        private Dictionary<string, List<int>> DateTimeIndex = new Dictionary<string, List<int>>();
        /// <summary>
        /// Receives the first timestamp of each raw table. Load and VisibleChanged append to this
        /// list and never clear it.
        /// </summary>
        private List<DateTime> OriginDateStartDate = new List<DateTime>(16);
        private List<DateTime> OriginDateEndDate = new List<DateTime>(16);
        private PublicValues publicValue = new PublicValues();
        /// <summary>
        /// The key of the day whose histogram is shown. It is empty until a row button is clicked,
        /// and the track bar does nothing while it is empty.
        /// </summary>
        private string Key = "";
        /// <summary>
        /// The table count seen when the device list was last built. VisibleChanged compares it
        /// with the shared set to decide whether to rebuild.
        /// </summary>
        private int DataSetTablesCount;
        /// <summary>
        /// A copy of the valid-weight table currently shown. Its TableName is the day key, and the
        /// export splits that key into file-name parts.
        /// </summary>
        private DataTable ExportCSVTable = new DataTable();
        /// <summary>
        /// Owns the series lists and axes the four charts are bound to. The same lists are cleared
        /// and refilled on every calculation.
        /// </summary>
        private WeightViewModel model;
        #endregion
        #region "UCWeightCalc constructor"
        /// <summary>
        /// Config keys are read before InitializeComponent, and a missing key falls back to the
        /// default written next to it. A present but non-numeric WeightMethod or WeightMinValidNum
        /// makes the Convert calls throw, and so does a WeightMethod outside 0 to 255.
        /// </summary>
        public UCWeightCalculate()
        {
            #region "Read configSetting values from AppConfig.config"
            AppconfigHelper appconfigHelper = new AppconfigHelper();
            if (appconfigHelper.ExistItem("WeightInterface"))
            {
                iCalculate = appconfigHelper.ValueItem("WeightInterface");  //dll version select, VC++6.0_version or VS2012_version
            }
            else
            {
                iCalculate = "VS2012";  //Default_0
            }
            if (appconfigHelper.ExistItem("WeightMethod"))
            {
                cMethod = Convert.ToByte(appconfigHelper.ValueItem("WeightMethod"));  //calculation_method, Enumerator:[Section 1 or Section 2 or average value]
            }
            else
            {
                cMethod = 3;    //Default: Section 1 or Section 2 or average value
            }
            if (appconfigHelper.ExistItem("WeightMinValidNum"))
            {
                nMinValidNum = Convert.ToInt32(appconfigHelper.ValueItem("WeightMinValidNum"));  //WeightMinValidNum
            }
            else
            {
                nMinValidNum = 100;     //Default unit_g
            }
            if (appconfigHelper.ExistItem("AgeStartWith"))
            {
                AgeStartWith = appconfigHelper.ValueItem("AgeStartWith");  //value = 0 or 1
            }
            else
            {
                AgeStartWith = "0";     //Default = 0;
            }
            if (appconfigHelper.ExistItem("StartTime"))
            {
                StartTime = appconfigHelper.ValueItem("StartTime");  //value = HH:mm:ss
            }
            else
            {
                StartTime = "00:00:00";     //Default = 00:00:00;
            }
            if (appconfigHelper.ExistItem("EndTime"))
            {
                EndTime = appconfigHelper.ValueItem("EndTime");  //value = HH:mm:ss
            }
            else
            {
                EndTime = "00:00:00";     //Default = 00:00:00;
            }
            #endregion
            InitializeComponent();      //Initialize owner pages language config
            // Created after the controls exist. Its series lists stay empty until the first
            // calculation.
            model = new WeightViewModel();
        }
        #endregion
        #region "Load page"
        /// <summary>
        /// Runs once, when the control first loads. It fills the device list and the date pickers
        /// from the shared dataset, loads the breed choices and reads the poultry info table that
        /// the save and calculation handlers depend on.
        /// </summary>
        private void UCWeightCalculate_Load(object sender, EventArgs e)
        {
            // Keeps a reference, so tables the import adds later are seen through OriginDataSet
            // without reassigning it.
            OriginDataSet = UCImportData.ImportDataSet;              //UCImportData.ImportDataSet, FileStorage_path config
            // Recorded so VisibleChanged can tell when the import has added or removed tables.
            DataSetTablesCount = OriginDataSet.Tables.Count;    
            publicValue.OriginDataSet = UCImportData.ImportDataSet;
            // Clears the items that InitializeComponent loaded from resources, so only IDs from
            // real tables remain.
            chlbUcWCEquipmentID.Items.Clear();
            foreach (DataTable tdb in OriginDataSet.Tables)
            {
                // Table names are expected to carry the 8-character device ID at character 20; a
                // shorter name throws here. A device with several tables is listed once.
                if (!chlbUcWCEquipmentID.Items.Contains(tdb.TableName.Substring(20, 8)))
                {
                    chlbUcWCEquipmentID.Items.Add(tdb.TableName.Substring(20,8));   //gain ID
                }
                // Column 1 is taken as the timestamp, and rows are assumed to be in time order, so
                // the first and last rows give the table's time span. An empty table throws at
                // Rows[0].
                OriginDateStartDate.Add(Convert.ToDateTime(tdb.Rows[0][1].ToString()));
                OriginDateEndDate.Add(Convert.ToDateTime(tdb.Rows[tdb.Rows.Count - 1][1].ToString()));
            }
            // Before anything is imported there are no dates; the pickers keep theirs. The text
            // is in the pickers' own yyyy-MM-dd format, as SearchInfoShowToControls writes it.
            if (OriginDateStartDate.Count > 0)
            {
                dTPickerUcWCStart.Text = OriginDateStartDate.Min().ToString("yyyy-MM-dd");
                dTPickerUcWCEnd.Text = OriginDateEndDate.Max().ToString("yyyy-MM-dd");
            }
            // Each line of Breed.txt becomes one breed choice, read as UTF-8. When the file is
            // missing, the combo stays empty.
            if (File.Exists(string.Format(@"{0}\FileStorage\Breed.txt", info.Parent.FullName)))
            {
                string[] b = File.ReadAllLines(string.Format(@"{0}\FileStorage\Breed.txt", info.Parent.FullName), Encoding.GetEncoding("utf-8"));
                foreach (string s in b)
                {
                    cmbUcWCBreed.Items.Add(s);
                }
            }
            // Stored statically so the save handler writes back to the same file this method read.
            PublicValues.FilePathPoultryInfo = string.Format(@"{0}\FileStorage\PoultryInfo\PoultryInfo.csv", info.Parent.FullName);
            CSVFileHelper csv = new CSVFileHelper();
            // The table returned by OpenCSV replaces the empty one passed in and becomes the
            // source for every poultry lookup and save.
            publicValue.PoultryInfoTable = csv.OpenCSV(PublicValues.FilePathPoultryInfo, new DataTable("PoultryInfo"));         //read PoultryInfo
        }
        #endregion
        #region "Page pages when VisibleChanged"
        /// <summary>
        /// Also fires when the control is hidden, so the checks below run on both showing and
        /// hiding.
        /// </summary>
        private void UCWeightCalculate_VisibleChanged(object sender, EventArgs e)
        {
            // The list is rebuilt when the shared table count changes since the last build; the
            // date lists are appended to, not cleared.
            if (DataSetTablesCount != UCImportData.ImportDataSet.Tables.Count)
            {
                DataSetTablesCount = UCImportData.ImportDataSet.Tables.Count;
                chlbUcWCEquipmentID.Items.Clear();
                foreach (DataTable tdb in OriginDataSet.Tables)
                {
                    if (!chlbUcWCEquipmentID.Items.Contains(tdb.TableName.Substring(20, 8)))
                    {
                        chlbUcWCEquipmentID.Items.Add(tdb.TableName.Substring(20, 8));   //gain ID
                    }
                    OriginDateStartDate.Add(Convert.ToDateTime(tdb.Rows[0][1].ToString()));
                    OriginDateEndDate.Add(Convert.ToDateTime(tdb.Rows[tdb.Rows.Count - 1][1].ToString()));
                }
            }
            // Reading the file on every visibility change lets edits to Breed.txt appear the next
            // time the control is shown.
            if (File.Exists(string.Format(@"{0}\FileStorage\Breed.txt", info.Parent.FullName)))
            {
                string[] b = File.ReadAllLines(string.Format(@"{0}\FileStorage\Breed.txt", info.Parent.FullName), Encoding.GetEncoding("utf-8"));
                // The breed list is reloaded when the file no longer matches the combo's items.
                if (!cmbUcWCBreed.Items.Cast<string>().SequenceEqual(b))
                {
                    cmbUcWCBreed.Items.Clear();
                    foreach (string s in b)
                    {
                        cmbUcWCBreed.Items.Add(s);
                    }
                }
            }
        }
        #endregion
        #region "Select All"
        /// <summary>
        /// After checking all items, it refreshes the save button state and fills the poultry
        /// fields and date range from the checked devices.
        /// </summary>
        private void BtnUcWCSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chlbUcWCEquipmentID.Items.Count; i++)
            {
                chlbUcWCEquipmentID.SetItemChecked(i, true);
            }
            CheckButtonEnable();
            SearchInfoShowToControls(chlbUcWCEquipmentID.CheckedItems);
        }
        #endregion
        #region "Select Reverse"
        /// <summary>
        /// Flips each item's check. Unlike Select All, it leaves the poultry fields and date
        /// pickers as they are.
        /// </summary>
        private void BtnUcWCSelectReverse_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chlbUcWCEquipmentID.Items.Count; i++)
            {
                if (chlbUcWCEquipmentID.GetItemChecked(i))
                {
                    chlbUcWCEquipmentID.SetItemChecked(i, false);
                }
                else
                {
                    chlbUcWCEquipmentID.SetItemChecked(i, true);
                }
            }
            CheckButtonEnable();
        }
        #endregion
        #region "Save poultry info"
        /// <summary>
        /// For each checked device, it updates the existing poultry rows or adds a new row with the
        /// current breed, gender and birthday, then writes the whole table to the CSV. If no device
        /// is checked, it only shows a status message.
        /// </summary>
        private void BtnUcWCPoultryInfoSave_Click(object sender, EventArgs e)
        {
            if (chlbUcWCEquipmentID.CheckedItems.Count == 0)
            {
                toolStripUcWCStatusLabel.Text = FrmMain.resManager.GetString("wcIDStatusLabel");
            }
            else
            {
                toolStripUcWCStatusLabel.Text = "";
                // Calculate becomes available once at least one device has been handed to the
                // save.
                btnUcWCCalculate.Enabled = true;
                CSVFileHelper csv = new CSVFileHelper();
                // The breed and gender check runs per device. After an error, rows edited for
                // earlier devices stay changed in memory, and only the file write is skipped.
                bool isError = false;
                foreach (string u in chlbUcWCEquipmentID.CheckedItems)
                {
                    // Select only tests whether the ID is already present. The loop below then
                    // updates every row whose column 0 equals the ID, so duplicate rows all
                    // receive the new values.
                    if (publicValue.PoultryInfoTable.Select("EquipmentID='" + u + "'").Length != 0)  //equipmentID already exists
                    {
                        foreach (DataRow d in publicValue.PoultryInfoTable.Rows)
                        {
                            if (d[0].ToString() == u)
                            {
                                if (cmbUcWCGender.Text != "" & cmbUcWCBreed.Text != "")
                                {
                                    d.BeginEdit();
                                    d["Breed"] = cmbUcWCBreed.Text;
                                    d["Gender"] = cmbUcWCGender.Text;
                                    // The birthday is stored as the picker's display text. The
                                    // calculation later parses it back with Convert.ToDateTime.
                                    d["Birthday"] = dTPickerUcWCBirthday.Text;
                                    d.EndEdit();
                                }
                                else
                                {
                                    isError = true;
                                }
                            }
                        }
                    }
                    else        //equipmentID  not exists
                    {
                        if (cmbUcWCGender.Text != "" & cmbUcWCBreed.Text != "")
                        {
                            DataRow dataRow = publicValue.PoultryInfoTable.NewRow();
                            dataRow["EquipmentID"] = u;
                            dataRow["Breed"] = cmbUcWCBreed.Text;
                            dataRow["Gender"] = cmbUcWCGender.Text;
                            dataRow["Birthday"] = dTPickerUcWCBirthday.Text;
                            publicValue.PoultryInfoTable.Rows.Add(dataRow);
                        }
                        else
                        {
                            isError = true;
                        }
                    }
                }
                if (isError)
                {
                    MessageBox.Show(FrmMain.resManager.GetString("wPoultryError"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The confirmation appears only when SaveCSV reports success. A false result shows
                // nothing.
                if (csv.SaveCSV(publicValue.PoultryInfoTable, PublicValues.FilePathPoultryInfo))
                {
                    MessageBox.Show(FrmMain.resManager.GetString("wcPoultrySave"));
                }
            }
        }
        #endregion
        #region "Select multiple device number or single"
        /// <summary>
        /// In multiple mode the save button is always enabled. In single mode the reminder is
        /// shown, and CheckButtonEnable disables saving while more than one device is checked.
        /// </summary>
        private void ChbUcWCMultipleID_CheckedChanged(object sender, EventArgs e)
        {
            if (chbUcWCMultipleID.Checked)
            {
                lblPoultryInfoRemindText.Visible = false;
                btnUcWCPoultryInfoSave.Enabled = true;
            }
            else
            {
                lblPoultryInfoRemindText.Visible = true;
                CheckButtonEnable();
            }
        }
        #endregion
        #region "Calculate daily weight from total DataSet[generate->WeightDataSet]"
        /// <summary>
        /// Runs the whole calculation on the UI thread. It resets the previous results, calls
        /// WeightCalculateAndMakeGraphDataSet, then binds the summary grid and the four charts when
        /// at least one device produced data.
        /// </summary>
        private void BtnUcWCCalculate_Click(object sender, EventArgs e)
        {
            toolStripUcWCPrg.Value = 0;
            // The maximum is two steps per checked device. With one device it is 2, so the two
            // steps just below already fill the bar.
            toolStripUcWCPrg.Maximum = chlbUcWCEquipmentID.CheckedItems.Count * 2;     //Step2 : Histogram and DGV
            toolStripUcWCPrg.Minimum = 0;
            toolStripUcWCPrg.MarqueeAnimationSpeed = 1000;
            toolStripUcWCPrg.Step = 1;
            // The dictionaries must be empty because the calculation adds each key with Add, which
            // throws on a key left over from the previous run.
            HistogramValues.Clear();
            Key = "";
            chartUcWCHistogram.Series.Clear();
            DateTimeIndex.Clear();
            // Clearing ValidDataSet frees its table names for reuse. The lower grid gets an empty
            // table with the same columns so it shows no stale day.
            if (ValidDataSet.Tables.Count > 0)
            {
                ValidDataSet.Tables.Clear();
                DataTable table = new DataTable();
                table.Columns.Add("No", Type.GetType("System.Int32"));
                table.Columns.Add("Date", Type.GetType("System.String"));
                table.Columns.Add("Weight", Type.GetType("System.Int32"));
                dgvUCWCValidWeight.DataSource = table;
            }
            toolStripUcWCPrg.PerformStep();
            toolStripUcWCPrg.PerformStep();
            btnUcWCResultSave.Enabled = true;
            btnUcWCCalculate.Enabled = false;
            toolStripUcWCStatusLabel.Text = FrmMain.resManager.GetString("wcCalculateOnStatusLabel");
            WeightCalculateAndMakeGraphDataSet(chlbUcWCEquipmentID.CheckedItems);
            if (WeightDataSet.Tables.Count > 0)
            {
                // Column 8 is the button column, which has no bound data. NullValue therefore sets
                // the text shown on every button cell.
                dgvUcWC.Columns[8].DefaultCellStyle.NullValue = FrmMain.resManager.GetString("wcDgvBWData");
                // Every table in WeightDataSet has at least one row, because empty ones are never
                // added, so SetDataGridView returns a table here rather than null.
                dgvUcWC.DataSource = SetDataGridView(WeightDataSet);
                // The column indexes refer to the WeightTable layout (2 weight, 4 uniformity, 3
                // gain, 5 data volume). The tab indexes follow the tab order: weight, evenness,
                // gain, number.
                SetWeightAnalysisCharts(WeightDataSet, model, csChartUcWCWeight, model.WeightLineSeries, 2, tabControl1, 0);
                SetWeightAnalysisCharts(WeightDataSet, model, csChartUcWCEvenness, model.EvennessLineSeries, 4, tabControl1, 1);
                SetWeightAnalysisCharts(WeightDataSet, model, csChartUcWCGain, model.GainLineSeries, 3, tabControl1, 2);
                SetWeightAnalysisCharts(WeightDataSet, model, csChartUcWCNumber, model.NumberLineSeries, 5, tabControl1, 3);
                // The Y axes are attached after the series, one model axis per chart.
                csChartUcWCWeight.YAxes = model.YAxesWeight;
                csChartUcWCEvenness.YAxes = model.YAxesEvenness;
                csChartUcWCGain.YAxes = model.YAxesGain;
                csChartUcWCNumber.YAxes = model.YAxesNumber;
                toolStripUcWCPrg.PerformStep();
                toolStripUcWCPrg.PerformStep();
                toolStripUcWCPrg.PerformStep();
                toolStripUcWCPrg.PerformStep();
                toolStripUcWCPrg.PerformStep();
            }
            btnUcWCCalculate.Enabled = true;
            toolStripUcWCStatusLabel.Text = FrmMain.resManager.GetString("wcCalculateOverStatusLabel");
        }
        #endregion
        #region "Save dailyWeightAnalysis CSVFiles" 
        /// <summary>
        /// Writes one result CSV per device that is both checked and present in WeightDataSet.
        /// </summary>
        private void BtnUcWCResultSave_Click(object sender, EventArgs e)
        {
            SaveWeightCalculateResult(chlbUcWCEquipmentID.CheckedItems, WeightDataSet);
        }
        #endregion
        #region "Single select change content"
        /// <summary>
        /// Only reacts when an item is selected. It then recomputes the save button state and
        /// refills the poultry fields and date range from the currently checked items.
        /// </summary>
        private void ChlbUcWCEquipmentID_SelectedValueChanged(object sender, EventArgs e)
        {
            if (chlbUcWCEquipmentID.SelectedItem!=null)
            {
                CheckButtonEnable();
                SearchInfoShowToControls(chlbUcWCEquipmentID.CheckedItems);
            }
        }
        #endregion
        #region "Mouse double click show histogram"
        /// <summary>
        /// Does the same work as the single-click handler below, for a double-click on a row's
        /// button cell.
        /// </summary>
        private void DgvUcWC_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((dgvUcWC.Columns[e.ColumnIndex].Name == "ColBtnShowWeight")&&(e.RowIndex>=0)&&(dgvUcWC.Rows.Count>0))
            {
                // Cells 1 and 2 are device number and date (after the No column), matching the key
                // format used when the histograms were stored.
                Key = dgvUcWC.Rows[e.RowIndex].Cells[1].Value.ToString() + dgvUcWC.Rows[e.RowIndex].Cells[2].Value.ToString();
                // Column 8 is the button column.
                if (e.ColumnIndex == 8)
                {
                    // Every grid row comes from a WeightTable row, and each such row was added
                    // together with a HistogramValues entry under the same key, so the lookup
                    // finds the day.
                    List<int> histogramValue = HistogramValues[Key];
                    // The histogram starts with 50 g buckets, matching the track bar reset below.
                    SetHistogramChart(chartUcWCHistogram, histogramValue, 50);
                    // SetValidWeightData is called twice. The grid shows one result, and the
                    // export keeps a separate copy of the other.
                    dgvUCWCValidWeight.DataSource = SetValidWeightData(Key, ValidDataSet, DateTimeIndex);
                    // The shown day is the table for CSV export; its name is the key, which the
                    // export splits back into device and date.
                    ExportCSVTable = SetValidWeightData(Key, ValidDataSet, DateTimeIndex).Copy();
                    ExportCSVTable.TableName = Key;
                }
                // Setting Value in code does not raise Scroll, so the histogram is not redrawn a
                // second time here.
                lblValue.Text = "50";
                trackBarInterval.Value = 50;
            }
        }
        #endregion
        #region "Mouse single click show histogram"
        /// <summary>
        /// Fires when a button cell is clicked. It shows that day's histogram and valid weights and
        /// makes that day the export source.
        /// </summary>
        private void DgvUcWC_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((dgvUcWC.Columns[e.ColumnIndex].Name == "ColBtnShowWeight") && (e.RowIndex >= 0) && (dgvUcWC.Rows.Count > 0))
            {
                Key = dgvUcWC.Rows[e.RowIndex].Cells[1].Value.ToString() + dgvUcWC.Rows[e.RowIndex].Cells[2].Value.ToString();
                if (e.ColumnIndex == 8)
                {
                    List<int> histogramValue = HistogramValues[Key];
                    SetHistogramChart(chartUcWCHistogram, histogramValue, 50);
                    dgvUCWCValidWeight.DataSource = SetValidWeightData(Key, ValidDataSet, DateTimeIndex);
                    ExportCSVTable = SetValidWeightData(Key, ValidDataSet, DateTimeIndex).Copy();
                    ExportCSVTable.TableName = Key;
                }
                lblValue.Text = "50";
                trackBarInterval.Value = 50;
            }
        }
        #endregion
        #region "Track bar Scroll change show histogram"
        /// <summary>
        /// The track bar runs from 20 to 200 g. Each move redraws the shown day's histogram with
        /// the new bucket width, and before any day is shown it only updates the label.
        /// </summary>
        private void TrackBarInterval_Scroll(object sender, EventArgs e)
        {
            lblValue.Text = trackBarInterval.Value.ToString();
            if ((HistogramValues.Count > 0) && (Key.Length > 0))
            {
                List<int> histogramValue = HistogramValues[Key];
                SetHistogramChart(chartUcWCHistogram, histogramValue, trackBarInterval.Value);
            }
        }
        #endregion
        #region "Save valid weight data"
        /// <summary>
        /// Does nothing until a day has been shown that has at least one valid weight.
        /// </summary>
        private void BtnExportCSVFiles_Click(object sender, EventArgs e)
        {
            if (ExportCSVTable.Rows.Count>0)
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();
                fb.Description = FrmMain.resManager.GetString("wcFolderDescription");
                fb.ShowNewFolderButton = true;
                if (fb.ShowDialog() == DialogResult.OK)
                {
                    string name = fb.SelectedPath;       //选择的文件夹的名字
                    // The key is the 8-character device ID followed by the date. Substring(8)
                    // gives the date and Substring(0, 8) gives the ID, producing
                    // F<date>_<ID>_filtered_data.csv.
                    string Filename = "F" + ExportCSVTable.TableName.Substring(8, ExportCSVTable.TableName.Count() - 8) + "_" + ExportCSVTable.TableName.Substring(0, 8) + "_filtered_data.csv";//存储文件名
                    string FilePath = string.Format(@"{0}\FilteredData\{1}", name, Filename);
                    CSVFileHelper csv = new CSVFileHelper();
                    //判断文件夹是否存在
                    if (!Directory.Exists(string.Format(@"{0}\FilteredData", name)))
                    {
                        Directory.CreateDirectory(string.Format(@"{0}\FilteredData", name));
                    }
                    //判断文件是否存在
                    if (File.Exists(FilePath))
                    {
                        // An existing file with that name is deleted first, so the export always
                        // replaces it.
                        File.Delete(FilePath);
                    }
                    if (csv.SaveCSV(ExportCSVTable, FilePath))
                    {
                        MessageBox.Show(FrmMain.resManager.GetString("gcSave"));
                    }
                }
            }
        }
        #endregion
        #region "CheckButtonEnable"
        /// <summary>
        /// In single-ID mode, saving is allowed only while at most one device is checked. In
        /// multiple mode, one or more checked devices enable it, and zero checked leaves the button
        /// state unchanged.
        /// </summary>
        private void CheckButtonEnable()
        {
            if (!chbUcWCMultipleID.Checked)
            {
                if (chlbUcWCEquipmentID.CheckedItems.Count > 1)
                {
                    btnUcWCPoultryInfoSave.Enabled = false;
                }
                else
                {
                    btnUcWCPoultryInfoSave.Enabled = true;
                }
            }
            else
            {
                if (chlbUcWCEquipmentID.CheckedItems.Count >= 1)
                {
                    btnUcWCPoultryInfoSave.Enabled = true;
                }
            }
        }
        #endregion
        #region "Single select show poultry info"SearchPoultryInfoShowToControls
        /// <summary>
        /// Fills the breed, gender and birthday controls from the poultry row of one ID. It skips
        /// IDs that are not exactly 8 characters, and the controls keep their values when no row
        /// matches.
        /// </summary>
        private void SearchPoultryInfoShowToControls(string equipmentID)
        {
            if (equipmentID.Count() == 8)
            {
                DataRow[] drs = publicValue.PoultryInfoTable.Select("EquipmentID='" + equipmentID + "'");
                if (drs.Length != 0)
                {
                    cmbUcWCBreed.Text = drs[0][1].ToString();
                    cmbUcWCGender.Text = drs[0][2].ToString();
                    dTPickerUcWCBirthday.Text = drs[0][3].ToString();
                }
            }
        }
        #endregion
        #region "Select multiple item show poultry info and start end time"
        /// <summary>
        /// Poultry fields come from the first checked ID only. The date range spans every raw table
        /// whose name contains any checked ID, from the earliest first row to the latest last row.
        /// </summary>
        private void SearchInfoShowToControls(CheckedListBox.CheckedItemCollection checkedItems)
        {
            if (checkedItems.Count > 0)
            {
                if (checkedItems[0].ToString().Count() == 8)
                {
                    DataRow[] drs = publicValue.PoultryInfoTable.Select("EquipmentID='" + checkedItems[0].ToString() + "'");
                    if (drs.Length != 0)
                    {
                        cmbUcWCBreed.Text = drs[0][1].ToString();
                        cmbUcWCGender.Text = drs[0][2].ToString();
                        dTPickerUcWCBirthday.Text = drs[0][3].ToString();
                    }
                }
                List<string> DateTimeList = new List<string>();
                foreach (string s in checkedItems)
                {
                    foreach (DataTable tdb in publicValue.OriginDataSet.Tables)
                    {
                        if (tdb.TableName.Contains(s))
                        {
                            // Both ends are formatted as fixed-width yyyy-MM-dd, so the string Min
                            // and Max below order them the same way as the dates.
                            DateTimeList.Add(Convert.ToDateTime(tdb.Rows[0][1]).ToString("yyyy-MM-dd"));
                            DateTimeList.Add(Convert.ToDateTime(tdb.Rows[tdb.Rows.Count - 1][1]).ToString("yyyy-MM-dd"));
                        }
                    }
                }
                if (DateTimeList != null)
                {
                    dTPickerUcWCStart.Text = DateTimeList.Min();
                    dTPickerUcWCEnd.Text = DateTimeList.Max();
                }
            }
            else
            {
                // With nothing checked, breed is cleared and gender is set to a fixed literal.
                cmbUcWCBreed.Text = null;
                cmbUcWCGender.Text = "未知";
            }
        }
        #endregion
        #region "calculate daily weight and multi-day data view"WeightCalculateAndMakeGraphDataSet
        /// <summary>
        /// Copies the raw data and groups each device's tables under its bare ID. For every day
        /// from the start to the end picker, it selects that day's readings and calls the DLL. Each
        /// day with a nonzero weight becomes a WeightTable row plus histogram, index and raw-row
        /// entries under the key ID+date.
        /// </summary>
        private void WeightCalculateAndMakeGraphDataSet(CheckedListBox.CheckedItemCollection checkedItems)
        {
            WeightDataSet.Tables.Clear();
            // A single result struct is reused for every device and day. Only the fields read
            // after each call matter.
            ImportDll.SOutResult sOutResult = default;
            DateTime startTime = dTPickerUcWCStart.Value;
            // Whole days between the picked dates, whatever time of day the pickers hold.
            TimeSpan Time = dTPickerUcWCEnd.Value.Date - startTime.Date;
            // Clone copies only the schema. Rows are imported below in checked-item order, one per
            // device, and later read by that same index.
            DataTable newPoultryInfoTable = publicValue.PoultryInfoTable.Clone();
            string ErrorDataIDs = null;
            //判断是否存在未添加家禽信息的情况
            if (publicValue.PoultryInfoTable.Rows.Count == 0)
            {
                MessageBox.Show(FrmMain.resManager.GetString("wcPoultryError"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                toolStripUcWCStatusLabel.Text = "";
                // Working on a copy lets tables be renamed and merged without changing the shared
                // import set.
                DataSet tempDataSet = publicValue.OriginDataSet.Copy();
                string ErrorIDs = null;
                if (checkedItems.Count == 0)
                {
                    toolStripUcWCStatusLabel.Text = FrmMain.resManager.GetString("wPoultryStatusLabel");
                }
                else
                {
                    foreach (string s in checkedItems)
                    {
                        // Only the first matching poultry row of each device is used.
                        string strWhere = string.Format("EquipmentID = '" + s + "'");
                        DataRow[] drs = publicValue.PoultryInfoTable.Select(strWhere);
                        if (drs.Count() > 0)
                        {
                            newPoultryInfoTable.ImportRow(drs[0]);
                        }
                        else
                        {
                            // IDs without poultry info are joined with "|", and any one of them
                            // blocks the calculation for all devices.
                            ErrorIDs = ErrorIDs + s + "|";
                        }
                        foreach (DataTable tb in tempDataSet.Tables)
                        {
                            if (tb.TableName.Contains(s))
                            {
                                // Raw tables are renamed to the bare 8-character device ID in the
                                // copy, so they can be looked up by s below without renaming the
                                // shared OriginDataSet. A further table of the same device is
                                // merged into the one already renamed.
                                if (tempDataSet.Tables.Contains(s) && tempDataSet.Tables[s] != tb)
                                {
                                    tempDataSet.Tables[s].Merge(tb);
                                }
                                else
                                {
                                    tb.TableName = s;
                                }
                            }
                        }
                    }
                    // Reaching here means every checked device imported exactly one poultry row,
                    // so row i of newPoultryInfoTable belongs to the i-th checked device.
                    if (ErrorIDs == null)
                    {
                        int i = 0;
                        #region "DataGridView daily data"
                        foreach (string s in checkedItems)
                        {
                            DateTime newPoultryTime = Convert.ToDateTime(newPoultryInfoTable.Rows[i][3].ToString());
                            // Named by the bare device ID, so the result save can find it with
                            // Tables[s].
                            DataTable WeightTable = new DataTable(s);
                            WeightTable.Columns.Add("DeviceNumber", Type.GetType("System.String"));
                            WeightTable.Columns.Add("Date", Type.GetType("System.String"));
                            WeightTable.Columns.Add("BW/g", Type.GetType("System.Int32"));
                            WeightTable.Columns.Add("DailyGain/g", Type.GetType("System.Double"));
                            WeightTable.Columns.Add("Uniformity/%", Type.GetType("System.Int32"));
                            WeightTable.Columns.Add("DataVolume", Type.GetType("System.Int32"));
                            WeightTable.Columns.Add("Age/d", Type.GetType("System.Int32"));
                            toolStripUcWCPrg.PerformStep();
                            // Holds the weight of the last day that produced a result. It stays 0
                            // until such a day is found.
                            int gainMean = 0;
                            // Both ends are inclusive: with an end date two days after the start,
                            // Time.Days is 2 and j runs 0, 1, 2.
                            for (int j = 0; j < Time.Days + 1; j++)
                            {
                                // Buffers hold at most 5000 raw readings per day; readings beyond
                                // index 4999 are skipped below, and the count passed to the
                                // calculation stops at 5000 as well.
                                int[] nBW = new int[5000];
                                int[] nTime = new int[5000];
                                // Output buffers for the DLL: weights it kept and row indices of
                                // those readings, 3000 slots each.
                                int[] Weight1 = new int[3000];
                                int[] validIndex = new int[3000];
                                string StartSelect="",EndSelect="", SelectString = "";
                                // With custom times the window lies within one calendar day. For
                                // example, 06:00:00 to 18:00:00 keeps readings from 06:00 up to,
                                // but not including, 18:00, and an EndTime at or before StartTime
                                // selects nothing.
                                if (StartTime == "00:00:00" && EndTime == "00:00:00")
                                {
                                    StartSelect = startTime.AddDays(j).ToString("yyyy-MM-dd") + " 00:00:00";
                                    EndSelect = startTime.AddDays(j + 1).ToString("yyyy-MM-dd") + " 00:00:00";
                                    SelectString = string.Format("DateTime >= '" + StartSelect + "' and DateTime < '" + EndSelect + "'");
                                }
                                else
                                {
                                    StartSelect = startTime.AddDays(j).ToString("yyyy-MM-dd") + " " + StartTime;
                                    EndSelect = startTime.AddDays(j).ToString("yyyy-MM-dd") + " " + EndTime;
                                    SelectString = string.Format("DateTime >= '" + StartSelect + "' and DateTime < '" + EndSelect + "'");
                                }
                                // The filter compares the DateTime column against the text bounds
                                // built above.
                                DataRow[] dataRows = tempDataSet.Tables[s].Select(SelectString);
                                DataTable dataTable = new DataTable();     //full day temp data  filtered rows toTable
                                if (dataRows.Count() > 0)
                                {
                                    // CopyToDataTable throws on an empty array, hence the guard.
                                    // With no rows, dataTable stays a column-less empty table.
                                    dataTable = dataRows.CopyToDataTable();
                                }
                                for (int k = 0; k < dataRows.Count(); k++)
                                {
                                    if (k < 5000)
                                    {
                                        // Column 2 is read as the raw weight and column 3 as an
                                        // integer time value, both converted to int for the DLL.
                                        nBW[k] = Convert.ToInt32(dataRows[k][2]);
                                        nTime[k] = Convert.ToInt32(dataRows[k][3]);
                                    }
                                }
                                if (iCalculate == "VS2012")
                                {
                                    ImportDll.DailyWeightCalculate0626(nBW, nTime, Math.Min(dataRows.Count(), 5000), nMinValidNum, cMethod, ref sOutResult, Weight1, validIndex);
                                }
                                else
                                {
                                    ImportDll.DailyWeightCalculate0626(nBW, nTime, Math.Min(dataRows.Count(), 5000), nMinValidNum, cMethod, ref sOutResult, Weight1, validIndex);
                                }
                                // A zero weight means the day produced no result. Such a day gets
                                // no grid row, histogram key or ValidDataSet table, which keeps
                                // those stores in step.
                                if (sOutResult.nWeight != 0)
                                {
                                    // Days truncates the span between the day and the parsed
                                    // birthday. A birthday at 00:00 ten days earlier gives 10, or
                                    // 11 when AgeStartWith is "1".
                                    TimeSpan age = startTime.AddDays(j) - newPoultryTime;
                                    // Seeding with the first day's own weight makes its gain 0.
                                    // Weights 500, 540, 590 give gains 0, 40, 50. The gain is
                                    // measured against the last day with a result, so a day with
                                    // no result in between is spanned without dividing by the gap.
                                    if (j == 0)
                                    {
                                        gainMean = sOutResult.nWeight;
                                    }
                                    DataRow dataRow = WeightTable.NewRow();
                                    dataRow["DeviceNumber"] = s;
                                    dataRow["Date"] = startTime.AddDays(j).ToString("yyyy-MM-dd");
                                    dataRow["BW/g"] = sOutResult.nWeight;
                                    // Covers a first computed day that is not day 0: gainMean is
                                    // still 0 there, so its gain is recorded as 0 rather than as
                                    // its full weight.
                                    if(gainMean == 0)
                                    {
                                        dataRow["DailyGain/g"] = 0;
                                    }
                                    else
                                    {
                                        dataRow["DailyGain/g"] = sOutResult.nWeight - gainMean;
                                    }
                                    dataRow["Uniformity/%"] = sOutResult.nEvenness;
                                    dataRow["DataVolume"] = sOutResult.nNumber;
                                    switch (AgeStartWith)
                                    {
                                        case "0":
                                            dataRow["Age/d"] = age.Days;
                                            break;
                                        case "1":
                                            dataRow["Age/d"] = age.Days + 1;
                                            break;
                                        default:     //0
                                            dataRow["Age/d"] = age.Days;
                                            break;
                                    }
                                    WeightTable.Rows.Add(dataRow);
                                    gainMean = sOutResult.nWeight;
                                    // Only positive weights and non-negative indices are kept.
                                    // SetValidWeightData pairs the two lists by position.
                                    List<int> ValuesList = (from int g in Weight1 where g > 0 select g).ToList();
                                    List<int> ValidIndexList = (from int g in validIndex where g > -1 select g).ToList();
                                    // The grid handlers rebuild this key from the DeviceNumber and
                                    // Date cells, and the CSV export splits it at character 8.
                                    string key = s + startTime.AddDays(j).ToString("yyyy-MM-dd");
                                    HistogramValues.Add(key, ValuesList);
                                    DateTimeIndex.Add(key, ValidIndexList);
                                    // Renaming the raw rows to the key lets SetValidWeightData
                                    // find them with set.Tables[key].
                                    dataTable.TableName = key;
                                    ValidDataSet.Tables.Add(dataTable);
                                }
                            }
                            // Devices with no computed day are left out of WeightDataSet and
                            // reported in the status label instead.
                            if (WeightTable.Rows.Count > 0)
                            {
                                WeightDataSet.Tables.Add(WeightTable);
                            }
                            else
                            {
                                ErrorDataIDs = ErrorDataIDs + s + "|";
                            }
                            // Advances in step with checkedItems so the birthday row read for the
                            // next device is its own.
                            i += 1;
                            toolStripUcWCPrg.PerformStep();
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show(ErrorIDs + "\r\n"+ FrmMain.resManager.GetString("wcNotAddPoultryInfo"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            // Written last, so it replaces any status text set earlier in this method.
            if (ErrorDataIDs != null)
            {
                toolStripUcWCStatusLabel.Text = ErrorDataIDs + FrmMain.resManager.GetString("wcErrorDataIDs");
            }
        }
        #endregion
        #region "DailyWeightAnalysis DataGridView view"SetDataGridView
        /// <summary>
        /// Merges all device tables into one, each first sorted by date descending, and views the
        /// result sorted by DeviceNumber. Merging into a table that already has an auto-increment
        /// No column gives the rows numbers 1, 2, 3 and so on. Returns null when there are no rows.
        /// </summary>
        private DataTable SetDataGridView(DataSet weightSet)
        {
            if (weightSet.Tables.Count > 0)
            {
                DataTable table = weightSet.Tables[0].Clone();
                foreach (DataTable tb in weightSet.Tables)
                {
                    tb.DefaultView.Sort = "Date DESC";
                    DataTable t = tb.DefaultView.ToTable();
                    table.Merge(t);
                }
                table.DefaultView.Sort = "DeviceNumber ASC";
                DataTable tempDataTable = new DataTable();
                DataColumn dataColumn = tempDataTable.Columns.Add("No", Type.GetType("System.Int32"));
                dataColumn.AutoIncrement = true;
                dataColumn.AutoIncrementSeed = 1;
                dataColumn.AutoIncrementStep = 1;
                dataColumn.AllowDBNull = false;
                tempDataTable.Merge(table.DefaultView.ToTable());
                if (tempDataTable.Rows.Count > 0)
                {
                    return tempDataTable;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region "History Weight Analysis Grease Cartesian Coordinates"
        /// <summary>
        /// Builds one line series per device table, using the date in column 1 as X and column
        /// colIndex as Y. It adds a toggle button per series to the given tab page and binds the
        /// series list and model X axes to the chart.
        /// </summary>
        public void SetWeightAnalysisCharts(DataSet set, WeightViewModel model,CartesianChart csChart, List<ISeries> LineSeries,int colIndex,TabControl control,int tabIndex)
        {
            // Buttons from the previous run are removed and released with their fonts first; i--
            // compensates for the shift after each removal.
            for(int i = 0; i < control.TabPages[tabIndex].Controls.Count; i++)
            {
                if (control.TabPages[tabIndex].Controls[i] is Button)
                {
                    Control button = control.TabPages[tabIndex].Controls[i];
                    control.TabPages[tabIndex].Controls.Remove(button);
                    // Each button was created with its own Font, so that font is disposed together
                    // with the button.
                    button.Font.Dispose();
                    button.Dispose();
                    i--;
                }
            }
            // The model's list is cleared and refilled rather than replaced, so the chart and the
            // model keep referring to the same object.
            LineSeries.Clear();
            for (int i = 0; i<set.Tables.Count; i++)
            {
                DataTable table = set.Tables[i];
                //Name
                string name = table.TableName;
                List<DateTimePoint> tableValueList = new List<DateTimePoint>();
                for(int j=0;j< table.Rows.Count; j++)
                {
                    //横坐标值，DateTime类型
                    DateTime time = Convert.ToDateTime(table.Rows[j][1].ToString());
                    //y轴 数值，Double类型
                    double tableValue = Convert.ToDouble(table.Rows[j][colIndex].ToString());
                    tableValueList.Add(new DateTimePoint(time, tableValue));
                }
                // The series name is the table name, which is the device ID the toggle buttons
                // match on.
                LineSeries.Add(new LineSeries<DateTimePoint>
                {
                    Name = name,
                    Values = tableValueList,
                    Fill = null,
                    GeometrySize = 6,
                });

                // Buttons sit 80 px apart along the top, so the third device's button is at x =
                // 160.
                Button buttonSeries = new Button() {
                    Text = name,
                    Location = new Point(80 * i, 5),
                    Name = string.Format(@"btn{0}", name),
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = Color.DodgerBlue,
                    Font = new Font("微软雅黑", 9f),
                };
                // Matches series by name against the button text, flips its visibility and greys
                // the button while the series is hidden.
                buttonSeries.Click += delegate (object sender, EventArgs e)
                {
                    Button button = (Button)sender;
                    foreach (ISeries s in LineSeries)
                    {
                        if (s.Name == button.Text)
                        {
                            if (s.IsVisible)
                            {
                                buttonSeries.ForeColor = Color.Gray;
                            }
                            else
                            {
                                buttonSeries.ForeColor = Color.DodgerBlue;
                            }
                            s.IsVisible = !s.IsVisible;
                        }
                    }
                };
                control.TabPages[tabIndex].Controls.Add(buttonSeries);
                // The chart settings are reassigned on each pass. Only the values after the last
                // table matter.
                csChart.Series = LineSeries;
                csChart.XAxes = model.XAxes;
                csChart.LegendPosition = LegendPosition.Bottom;
                csChart.ZoomMode = ZoomAndPanMode.Both;
                csChart.TooltipPosition = TooltipPosition.Top;
            }
        }
        #endregion
        #region "Save data"
        /// <summary>
        /// Writes a result CSV per device that is both checked and calculated. Checked devices
        /// without results are listed in the status label. A copy of the results is used so the
        /// appended info rows never reach the grid or charts.
        /// </summary>
        private void SaveWeightCalculateResult(CheckedListBox.CheckedItemCollection checkedItems, DataSet weightSet)
        {
            toolStripUcWCStatusLabel.Text = "";
            bool isSaved = false;
            List<string> checkedIDs = new List<string>();
            List<string> resultIDs = new List<string>();
            CSVFileHelper csv = new CSVFileHelper();
            DataSet newWeightDataSet = WeightDataSet.Copy();
            foreach (DataTable dataTable in weightSet.Tables)
            {
                resultIDs.Add(dataTable.TableName);
            }
            foreach (string s in checkedItems)
            {
                checkedIDs.Add(s);
            }
            // Intersect keeps the order of resultIDs. Except then leaves the checked IDs that
            // produced no table.
            List<string> intersectionIDs = resultIDs.Intersect(checkedIDs).ToList();
            List<string> differenceIDs = checkedIDs.Except(intersectionIDs).ToList();
            //剔除无数据体重ID
            if (differenceIDs.Count > 0)
            {
                string differenceIDsText = null;
                foreach (string differenceID in differenceIDs)
                {
                    differenceIDsText = differenceIDsText + differenceID + "|";
                }
                toolStripUcWCStatusLabel.Text = differenceIDsText + FrmMain.resManager.GetString("wcSaveStatusLabel");
            }
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = FrmMain.resManager.GetString("wcFolderDescription");
            fb.ShowNewFolderButton = true;
            if (fb.ShowDialog() == DialogResult.OK)
            {
                string name = fb.SelectedPath;       //选择的文件夹的名字
                foreach (string s in intersectionIDs)
                {
                    string strWhere = string.Format("EquipmentID = '" + s + "'");
                    DataRow[] drs = publicValue.PoultryInfoTable.Select(strWhere);
                    // Rows were added with increasing day, so the first and last rows give the
                    // range in the name A<first>_<last>_<ID>.csv.
                    string oldTime = Convert.ToDateTime(newWeightDataSet.Tables[s].Rows[0][1]).ToString("yyyy-MM-dd");
                    string newTime = Convert.ToDateTime(newWeightDataSet.Tables[s].Rows[newWeightDataSet.Tables[s].Rows.Count - 1][1]).ToString("yyyy-MM-dd");
                    string Filename = "A" + oldTime + "_" + newTime + "_" + s + ".csv";//存储文件名
                    string FilePath = string.Format(@"{0}\WeightAnalysisResults\{1}", name, Filename);

                    //判断文件夹是否存在
                    if (!Directory.Exists(string.Format(@"{0}\WeightAnalysisResults", name)))
                    {
                        Directory.CreateDirectory(string.Format(@"{0}\WeightAnalysisResults", name));
                    }
                    //判断文件是否存在
                    if (File.Exists(FilePath))
                    {
                        File.Delete(FilePath);
                    }
                    // Three footer rows carry breed, gender and birthday in the DeviceNumber
                    // column, with every other column left empty.
                    DataRow breedRow = newWeightDataSet.Tables[s].NewRow();
                    breedRow["DeviceNumber"] = "Breed:" + drs[0][1].ToString();
                    newWeightDataSet.Tables[s].Rows.Add(breedRow);
                    DataRow GenderRow = newWeightDataSet.Tables[s].NewRow();
                    GenderRow["DeviceNumber"] = "Gender:" + drs[0][2].ToString();
                    newWeightDataSet.Tables[s].Rows.Add(GenderRow);
                    DataRow BirthdayRow = newWeightDataSet.Tables[s].NewRow();
                    BirthdayRow["DeviceNumber"] = "Birthday:" + drs[0][3].ToString();
                    newWeightDataSet.Tables[s].Rows.Add(BirthdayRow);
                    // isSaved holds only the result of the last file, and it alone decides whether
                    // the confirmation appears.
                    isSaved = csv.SaveCSV(newWeightDataSet.Tables[s], FilePath);
                }
                if (isSaved == true)
                {
                    MessageBox.Show(FrmMain.resManager.GetString("wcPoultrySave"));
                }
            }
        }
        #endregion
        #region "Set Histogram Chart"
        /// <summary>
        /// Draws the weight histogram with buckets of interval grams; values must be non-empty,
        /// since Max and Min throw on an empty list.
        /// </summary>
        private void SetHistogramChart(System.Windows.Forms.DataVisualization.Charting.Chart chart,List<int>values,int interval)
        {
            // Example: values 1234 to 1987 with interval 50. Both remainders (34 and 87) exceed 9,
            // so min = 1234 and max = 1987. groupNum = 753 / 50 = 15, which gives 16 bars. If
            // instead dataMin = 1205 and dataMax = 1903, min becomes 1200 and max becomes 1903 - 3
            // + 50 = 1950.
            int dataMax = values.Max();
            int dataMin = values.Min();
            int minMod = dataMin % 100;
            int maxMod = dataMax % 100;
            int max = (maxMod > 9) ? dataMax : dataMax - maxMod + 50;
            int min = (minMod > 9) ? dataMin : dataMin - minMod;
            //数据分组数
            int groupNum = (max - min) / interval;
            chart.Series.Clear();
            var series = new System.Windows.Forms.DataVisualization.Charting.Series
            {
                Name = "Test",
                Color = Color.FromArgb(255, 65, 140, 240),       //柱子颜色
                IsVisibleInLegend = false,      //是否显示图例
                ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.RangeColumn,
                MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.None,
                BorderWidth = 1,
                BorderColor = Color.White,
                Font = new Font("微软雅黑", 11f, FontStyle.Regular),
                XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32       //X轴数据类型
            };

            //设置X轴 Y轴 属性
            System.Windows.Forms.DataVisualization.Charting.ChartArea ca = chart.ChartAreas[0];
            // The axis starts one bucket below min so the first bar is not cut off at the left
            // edge.
            ca.AxisX.Minimum = min - interval;
            ca.AxisX.Maximum = max;
            ca.AxisX.Title = "Weight/g";
            ca.AxisX.TitleFont = new Font("微软雅黑", 12f, FontStyle.Regular);
            ca.AxisX.TitleAlignment = StringAlignment.Center;
            ca.AxisX.LabelAutoFitMaxFontSize = 12;
            ca.AxisX.MajorGrid.Interval = interval;
            ca.AxisY.Title = "Amount/n";
            ca.AxisY.LabelAutoFitMaxFontSize = 12;
            ca.AxisY.TitleFont= new Font("微软雅黑", 12f, FontStyle.Regular);
            //使x轴坐标所有值正常显示
            ca.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.Position;
            //设置分组柱子为标签显示
            series.IsValueShownAsLabel = true;
            List<int> numAllGroup = new List<int>();
            for (int i = 0; i < groupNum + 1; i++)//将数组分区存储显示区间
            {
                List<int> Values;
                if (i <= groupNum)
                {
                    // Bar i counts values in [dataMin + i*interval, dataMin + (i+1)*interval). It
                    // is plotted at min + i*interval, so when min was rounded down, bars sit that
                    // many grams left of their counted range.
                    Values = (from  int d in values where (dataMin + i * interval) <= d&& d < (dataMin + (i + 1) * interval) select d).ToList();
                    numAllGroup.Add(Values.Count);
                }
                else
                {
                    Values = (from int d in values where (dataMin + i * interval) <= d && (d <= dataMax)select d).ToList();
                    numAllGroup.Add(Values.Count);
                }
                series.Points.AddXY(min + i * interval, Values.Count);
            }
            // The largest count is rounded down to a multiple of 5 and padded by 10: a largest bar
            // of 23 gives a Y maximum of 30.
            ca.AxisY.Maximum = numAllGroup.Max() - numAllGroup.Max()%5 + 10;
            chart.Series.Add(series);

        }
        #endregion
        #region "Get valid data table"
        /// <summary>
        /// Row i pairs the timestamp in column 1 of raw row indexList[i] with weightList[i]. The
        /// weights are read from the HistogramValues field, not from a parameter, and that list
        /// needs at least as many entries as indexList.
        /// </summary>
        private DataTable SetValidWeightData(string key,DataSet set,Dictionary<string, List<int>> DateTimeIndex)
        {
            DataTable displayTable = new DataTable();
            DataColumn dataColumn = displayTable.Columns.Add("No", Type.GetType("System.Int32"));
            dataColumn.AutoIncrement = true;
            dataColumn.AutoIncrementSeed = 1;
            dataColumn.AutoIncrementStep = 1;
            dataColumn.AllowDBNull = false;
            displayTable.Columns.Add("DateTime", Type.GetType("System.String"));
            displayTable.Columns.Add("Weight", Type.GetType("System.Int32"));
            DataTable setDataTable = set.Tables[key];
            // The key must exist in both dictionaries and in the set. A key taken from a grid row
            // always does, because all three were filled together.
            List<int> indexList = DateTimeIndex[key];
            List<int> weightList = HistogramValues[key];
            for (int i = 0; i < indexList.Count(); i++)
            {
                DataRow dataRow = displayTable.NewRow();
                dataRow["DateTime"] = setDataTable.Rows[indexList[i]][1].ToString();
                dataRow["Weight"] = weightList[i];
                displayTable.Rows.Add(dataRow);
            }
            return displayTable;
        }
        #endregion
    }
}
