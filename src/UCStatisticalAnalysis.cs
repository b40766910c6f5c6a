/*
 * Lets the user import exported weight CSV files, browse them in a grid, and plot the checked ones
 * against a chosen growth curve on a LiveCharts2 chart. Growth curves are read from
 * FileStorage\WeightCurve under the startup folder's parent into CurveDataSet on Load, and read
 * again on VisibleChanged when the file count changes; their names fill cmbUcSACurve. An import
 * clears the previous state, then OpenFileDialogInit parses the chosen files into WeightDataSet
 * and adds one eight-character ID per table to chlbUcSAEquipmentID. Compare copies the selected
 * curve and the checked weight tables into two DataSets and hands them to SetLiveCharts2, which
 * rebuilds model.LineSeries and a row of toggle buttons on the first tab page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using LiveChartsCore;
using LiveChartsCore.Defaults;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Painting;
using LiveChartsCore.SkiaSharpView.Painting.Effects;
using LiveChartsCore.SkiaSharpView.WinForms;
using SkiaSharp;
using ViewModelsSamples.Lines.XY;

using Connections;

namespace Weight
{
    public partial class UCStatisticalAnalysis : UserControl
    {
        #region Variable initialization

        /// <summary>
        /// Holds the series list and axes that the chart is bound to. SetLiveCharts2 clears and
        /// refills its LineSeries on every compare, and an import clears it as well.
        /// </summary>
        CurveViewModel model;

        /// <summary>
        /// Holds one table per imported weight file, named by the eight-character ID shown in the
        /// checklist. It is Reset at every import and filled by OpenFileDialogInit, and both
        /// Compare and the grid look tables up by that name.
        /// </summary>
        DataSet WeightDataSet = new DataSet("Weight");
        /// <summary>
        /// Holds one table per growth-curve CSV, named after the file without ".csv", so the names
        /// match the cmbUcSACurve items. VisibleChanged replaces this object with a copy whose
        /// DataSetName is no longer "Curve".
        /// </summary>
        DataSet CurveDataSet = new DataSet("Curve");

        #endregion

        #region Constructor

        public UCStatisticalAnalysis()
        {
            InitializeComponent();
            // A single model lives for the whole life of the control; its LineSeries list is
            // cleared and refilled, never replaced.
            model = new CurveViewModel();
        }

        #endregion

        #region UserControl load/unload events

        private void UcStatisticalAnalysis_Load(object sender, EventArgs e)
        {
            // Compare stays disabled until an import puts at least one table into WeightDataSet.
            btnUcSACompare.Enabled = false;

            try
            {
                CSVFileHelper csvFileHelper = new CSVFileHelper();

                // 读取程序所在目录的上级目录下的生长曲线文件夹
                DirectoryInfo startupFolder = new DirectoryInfo(Application.StartupPath);
                // Parent is the folder above the startup folder, so curves are read from
                // ..\FileStorage\WeightCurve relative to the executable's folder.
                string parentPath = startupFolder.Parent.FullName;
                DirectoryInfo folder = new DirectoryInfo(string.Format("{0}\\FileStorage\\WeightCurve", parentPath));

                // When the folder is missing, no curves are loaded and the combo stays empty, so
                // Compare later shows its missing-curve warning.
                if (folder.Exists)
                {
                    //获取指定文件路径下的所有csv文件
                    foreach (FileInfo name in folder.GetFiles("*.csv"))
                    {
                        // 创建新的表
                        DataTable table = new DataTable(name.Name.Substring(0, name.Name.Count() - 4));
                        // Count() - 4 strips the four characters of ".csv", so "curveA.csv" gives
                        // both the table name and the combo item "curveA". The combo is Sorted, so
                        // its order can differ from the table order in CurveDataSet.
                        cmbUcSACurve.Items.Add(name.Name.Substring(0, name.Name.Count() - 4));

                        // 将文件名拼接为路径，打开文件
                        string path = string.Format("{0}\\FileStorage\\WeightCurve\\{1}", parentPath, name.Name);

                        // The curve is read later with column 0 as X and column 1 as Y.
                        csvFileHelper.OpenCSV(path, table);
                        // A trailing row whose first cell contains "Notice" is dropped so that
                        // only data points remain; both branches add the table.
                        if (table.Rows.Count > 0 && table.Rows[table.Rows.Count - 1][0].ToString().Contains("Notice"))
                        {
                            table.Rows.Remove(table.Rows[table.Rows.Count - 1]);

                            // 读取的表添加到 DataSet 里
                            CurveDataSet.Tables.Add(table);
                        }
                        else
                        {
                            CurveDataSet.Tables.Add(table);
                        }
                    }
                }

                if (cmbUcSACurve.Items.Count > 0)
                {
                    // Selecting the first item gives Compare a SelectedItem to filter on; with no
                    // items, nothing is selected.
                    cmbUcSACurve.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // A failure while reading curves is shown with its full exception text; curves
                // read before the failure stay loaded.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region 导入体重

        private void BtnUcSAImportWeight_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user answers Yes.
            if (MessageBox.Show(FrmMain.resManager.GetString("saImportWeight"), FrmMain.resManager.GetString("saImportWeightTitle"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                #region Clear data and checklistbox

                // 清空 dgvUcSA.DataSource
                if (WeightDataSet.Tables.Count > 0)
                {
                    // Binding an empty Clone of the old first table keeps the grid's columns while
                    // dropping its rows, before WeightDataSet is reset.
                    DataTable table = WeightDataSet.Tables[0].Clone();
                    dgvUcSA.DataSource = table;
                }

                chlbUcSAEquipmentID.Items.Clear();

                // Reset removes every table, so the new import starts from an empty WeightDataSet.
                WeightDataSet.Reset();

                // Only Button controls are removed, which are the series toggle buttons added by
                // SetLiveCharts2; the coordinate label and the chart stay. The i-- makes up for
                // the shift after each removal, so no button is skipped.
                for (int i = 0; i < tabControl1.TabPages[0].Controls.Count; i++)
                {
                    if (tabControl1.TabPages[0].Controls[i] is Button)
                    {
                        // The removed button and the font made for it are released.
                        Control button = tabControl1.TabPages[0].Controls[i];
                        tabControl1.TabPages[0].Controls.Remove(button);
                        button.Font.Dispose();
                        button.Dispose();
                        i--;
                    }
                }

                // Clearing the series and redrawing empties the chart before any new files are
                // chosen.
                model.LineSeries.Clear();

                csChartUcSAWeight.Update();
                csChartUcSAWeight.Refresh();

                #endregion

                // Fills WeightDataSet and the checklist from the chosen files. If the dialog is
                // cancelled, or after any rejected file, WeightDataSet ends up empty.
                OpenFileDialogInit();

                if (WeightDataSet.Tables.Count > 0)
                {
                    // 获得合并后的 DataTable
                    DataTable mergedTable = WeightDataSet.Tables[0].Clone();

                    // 合并 DataTable
                    foreach (DataTable table in WeightDataSet.Tables)
                    {
                        // With no primary key, Merge appends rows, so two files of 7 rows each
                        // give 14 grid rows.
                        mergedTable.Merge(table);
                    }
                    dgvUcSA.DataSource = mergedTable;
                    // Sorts by the grid's first column, bound to DeviceNumber, so the rows of each
                    // device sit together.
                    dgvUcSA.Sort(dgvUcSA.Columns[0], ListSortDirection.Ascending);

                    btnUcSACompare.Enabled = true;

                    for (int i = 0; i < chlbUcSAEquipmentID.Items.Count; i++)
                    {
                        // Every imported ID starts checked, so Compare plots all of them unless
                        // the user unchecks some.
                        chlbUcSAEquipmentID.SetItemChecked(i, true);
                    }
                }
            }
        }

        #endregion

        #region 全选

        private void BtnUcWCSelectAll_Click(object sender, EventArgs e)
        {
            // Only changes check state; the grid follows selection changes, so it is not rebound
            // here.
            for (int i = 0; i < chlbUcSAEquipmentID.Items.Count; i++)
            {
                chlbUcSAEquipmentID.SetItemChecked(i, true);
            }
        }

        #endregion

        #region 反选

        private void BtnUcWCSelectReverse_Click(object sender, EventArgs e)
        {
            // Inverts each item, so with three IDs of which only the first is checked, the first
            // ends unchecked and the other two checked.
            for (int i = 0; i < chlbUcSAEquipmentID.Items.Count; i++)
            {
                if (chlbUcSAEquipmentID.GetItemChecked(i))
                {
                    chlbUcSAEquipmentID.SetItemChecked(i, false);
                }
                else
                {
                    chlbUcSAEquipmentID.SetItemChecked(i, true);
                }
            }
        }

        #endregion

        #region 在表格内显示选中的数据

        private void ChlbUcSAEquipmentID_SelectedValueChanged(object sender, EventArgs e)
        {
            // With CheckOnClick a click both selects and toggles an item, and the grid then shows
            // one of the checked tables.
            SearchInfoShowToControls(chlbUcSAEquipmentID.CheckedItems);
        }

        #endregion

        #region 对比

        private void BtnUcSACompare_Click(object sender, EventArgs e)
        {
            if (chlbUcSAEquipmentID.CheckedItems.Count > 0)
            {
                // Compare needs a curve to draw; when no curve files exist, it warns and stops.
                if (cmbUcSACurve.Items.Count == 0)
                {
                    MessageBox.Show(FrmMain.resManager.GetString("saGrowthCurveNullInfo1") + "\r\n" + FrmMain.resManager.GetString("saGrowthCurveNullInfo2"), FrmMain.resManager.GetString("sLangTitle"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                List<DataSet> listDataSet = new List<DataSet>();

                // Working on a copy leaves CurveDataSet intact for later compares. The name must
                // be "Curve" because SetLiveCharts2 uses it to tell the curve set from the weight
                // set, and after VisibleChanged the copied set carries a different name.
                DataSet curveDataSet = CurveDataSet.Copy();
                curveDataSet.DataSetName = "Curve";

                // cmbUcSACurve  未选中的曲线数据 移除
                for (int i = 0; i < CurveDataSet.Tables.Count; i++)
                {
                    DataTable table = CurveDataSet.Tables[i];
                    // Removal goes by name on the copy while the loop walks the untouched
                    // original, so the loop index never shifts; afterwards the copy holds only the
                    // table named by the combo's selection.
                    if (table.TableName != cmbUcSACurve.SelectedItem.ToString())
                        curveDataSet.Tables.Remove(table.TableName);
                }
                listDataSet.Add(curveDataSet);

                DataSet checkedDataSet = new DataSet();

                // Each checked ID is matched to the table of that name; an ID with no match adds
                // an empty new table, which later draws as a line with no points.
                foreach (string name in chlbUcSAEquipmentID.CheckedItems)
                {
                    DataTable newTable = new DataTable();
                    foreach (DataTable table in WeightDataSet.Tables)
                    {
                        if (table.TableName == name)
                        {
                            // A copy is needed because a DataTable can belong to only one DataSet,
                            // and the original stays in WeightDataSet.
                            newTable = table.Copy();
                        }
                    }
                    checkedDataSet.Tables.Add(newTable);
                }
                listDataSet.Add(checkedDataSet);

                // Index 0 holds the curve set and index 1 the weight set, and model.LineSeries is
                // passed as the list that SetLiveCharts2 fills.
                SetLiveCharts2(listDataSet, model, csChartUcSAWeight, model.LineSeries, tabControl1);

                listDataSet.Clear();
            }
            else
            {
                // Shown when no ID is checked; nothing is drawn.
                MessageBox.Show(FrmMain.resManager.GetString("wcIDStatusLabel"));
            }
        }

        #endregion

        #region OpenFileDialog窗体设置

        // OpenFileDialog窗体设置
        private void OpenFileDialogInit()
        {
            string[] strFileName;
            strFileName = new string[]
                          { };

            string[] strPathName;
            strPathName = new string[]
                          { };

            // Paths already handled in this call, used to spot a path chosen twice.
            List<string> fileNames = new List<string>(16);

            // Collects the names of rejected files, one per line, for a single error message after
            // the loop.
            string fileString = "";

            try
            {
                Array.Clear(strPathName, 0, strPathName.Length);
                Array.Clear(strFileName, 0, strPathName.Length);
                // FileNames and SafeFileNames are read before Dispose. The two arrays run in
                // parallel, so index j names the same file in both.
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Title = FrmMain.resManager.GetString("saFileDialogTitle"),
                    Multiselect = true,
                    Filter = FrmMain.resManager.GetString("saFileDialogFilter") + "|*.csv",
                    FilterIndex = 2,
                    RestoreDirectory = false
                };

                DialogResult defaultResult = openFileDialog.ShowDialog();
                strPathName = openFileDialog.FileNames;
                strFileName = openFileDialog.SafeFileNames;
                openFileDialog.Dispose();

                if (defaultResult == DialogResult.OK)
                {
                    #region 读取多个日期的数据到一个图表上

                    for (int j = 0; j < strPathName.Length; j++)
                    {
                        // A repeated path shows an OK-only box, which returns OK, so the break
                        // ends the loop and the files after it are not read.
                        if (fileNames.Contains(strPathName[j]))
                        {
                            if (MessageBox.Show(strFileName[j] + FrmMain.resManager.GetString("saFileRepeat"),
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            fileNames.Add(strPathName[j]);
                        }

                        CSVFileHelper csvFileHelper = new CSVFileHelper();

                        // The table name is the eight characters starting at index 23 of the file
                        // name; this eight-character name is also the list item, the series name
                        // and the button text.
                        DataTable table = new DataTable(strFileName[j].Length < 31 ? strFileName[j] : strFileName[j].Substring(23, 8));
                        csvFileHelper.OpenCSV(strPathName[j], table);

                        // Only files with a name of at least 31 characters and the seven columns
                        // whose column 0, 1 and 5 headers match one of two known export layouts
                        // are imported; any other file name is collected into fileString and
                        // reported afterwards instead of being added.
                        if (strFileName[j].Length < 31 || table.Columns.Count < 7)
                        {
                            fileString = fileString + strFileName[j] + "\r\n";
                            continue;
                        }
                        string column0 = table.Columns[0].ColumnName;
                        string column1 = table.Columns[1].ColumnName;
                        string column5 = table.Columns[5].ColumnName;
                        // The headers of columns 0, 1 and 5 decide the layout, matched with
                        // Contains rather than equality.
                        bool isDeviceNumberLayout = column0.Contains("DeviceNumber") && column1.Contains("Date") && column5.Contains("DataVolume");
                        bool isEquipmentIdLayout = column0.Contains("EquipmentID") && column1.Contains("Date") && column5.Contains("Number");

                        #region Table添加DataSet

                        // 默认 csv 文件为试验人员从设备导出，BW/D为第三列，Volume为第六列
                        if (isDeviceNumberLayout || isEquipmentIdLayout)
                        {
                            // rowsCount is read once, and removing index rowsCount-1, then
                            // rowsCount-2, then rowsCount-3 deletes the current last row each time
                            // because the table shrinks by one with each removal. With 10 rows,
                            // indexes 9, 8 and 7 go and 7 rows remain; a table with fewer than
                            // three rows throws and ends in the catch.
                            int rowsCount = table.Rows.Count;
                            table.Rows.Remove(table.Rows[rowsCount - 1]);
                            table.Rows.Remove(table.Rows[rowsCount - 2]);
                            table.Rows.Remove(table.Rows[rowsCount - 3]);

                            if (isEquipmentIdLayout)
                            {
                                // Renames the columns to the DataPropertyName values the grid
                                // binds to, matching the DeviceNumber layout so merged tables line
                                // up; column 1 keeps its header.
                                table.Columns[0].ColumnName = "DeviceNumber";
                                table.Columns[2].ColumnName = "BW/g";
                                table.Columns[3].ColumnName = "DailyGain/g";
                                table.Columns[4].ColumnName = "Uniformity/%";
                                table.Columns[5].ColumnName = "DataVolume";
                                table.Columns[6].ColumnName = "Age/d";
                            }

                            // Adding a table whose name is already in WeightDataSet throws
                            // DuplicateNameException, which the general catch shows; tables added
                            // before it stay.
                            WeightDataSet.Tables.Add(table);
                            // The name is already eight characters here, so Substring(0, 8) yields
                            // the whole table name, which SearchInfoShowToControls and Compare
                            // match against.
                            chlbUcSAEquipmentID.Items.Add(table.TableName.Substring(0, 8));
                        }
                        else
                        {
                            fileString = fileString + strFileName[j] + "\r\n";
                        }

                        #endregion
                    }

                    #region Check file format errors

                    // The box has only an OK button and returns OK, so this branch runs whenever
                    // any file was rejected.
                    if (fileString != "")
                    {
                        if (MessageBox.Show(FrmMain.resManager.GetString("saFileFormatError") + "\r\n" + fileString,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // Any single bad file discards every table read in this import,
                            // including the good ones, and their IDs in the list.
                            Array.Clear(strPathName, 0, strPathName.Length);
                            Array.Clear(strFileName, 0, strPathName.Length);
                            WeightDataSet.Tables.Clear();
                            chlbUcSAEquipmentID.Items.Clear();
                        }
                    }

                    #endregion

                    #endregion
                }
            }
            catch (IOException ioe)
            {
                // IO failures get an extra resource message appended; tables added before the
                // failure stay in WeightDataSet.
                MessageBox.Show(ioe.ToString() + FrmMain.resManager.GetString("saIOFileError"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a non-numeric file OpenCSV cannot read, is shown with
                // its full text.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region LiveChart设置

        // LiveChart设置
        private void SetLiveCharts2(List<DataSet> setList, CurveViewModel model,
                                    CartesianChart csChart, List<ISeries> LineSeries, TabControl control)
        {
            #region 选中的按钮移除

            // 图表绘制前先移除 LiveChart的button 和 clear, 这样可以防止当下次对比前没有选中生长曲线时，图表会残留
            for (int i = 0; i < control.TabPages[0].Controls.Count; i++)
            {
                // Removing the old toggle buttons before drawing keeps the button row in step with
                // the new series. The i-- keeps the index on the control that moved into the freed
                // slot.
                if (control.TabPages[0].Controls[i] is Button)
                {
                    Control button = control.TabPages[0].Controls[i];
                    control.TabPages[0].Controls.Remove(button);
                    button.Font.Dispose();
                    button.Dispose();
                    i--;
                    continue;
                }
            }
            // The chart is bound to model.LineSeries, so this clear and the adds below only affect
            // the chart when the caller passes model.LineSeries as LineSeries, as the compare
            // handler does.
            model.LineSeries.Clear();

            #endregion

            #region Used to bind to charts

            int curve, weight;
            // Either order of the two sets works: the set named "Curve" supplies the growth curve,
            // and the other supplies the weights.
            if (setList[0].DataSetName == "Curve")
            {
                curve = 0;
                weight = 1;
            }
            else
            {
                curve = 1;
                weight = 0;
            }

            // 绘制体重曲线
            for (int i = 0; i < setList[weight].Tables.Count; i++)
            {
                DataTable dtonlyday = setList[weight].Tables[i];
                string name = dtonlyday.TableName;
                List<ObservablePoint> values = new List<ObservablePoint>();

                for (int j = 0; j < dtonlyday.Rows.Count; j++)
                {
                    // Column 6 (Age/d) is X and column 2 (BW/g) is Y, and each cell must parse as
                    // a double under the current culture. A row with age 14 and weight 420 becomes
                    // the point (14, 420).
                    double x = Convert.ToDouble(dtonlyday.Rows[j][6].ToString());
                    double y = Convert.ToDouble(dtonlyday.Rows[j][2].ToString());
                    values.Add(new ObservablePoint(x, y));
                }

                // Each weight table becomes one line named after its table, so the button below
                // can find it again by its text.
                LineSeries.Add(new LineSeries<ObservablePoint>
                {
                    Name = name,
                    Values = values,
                    Fill = null,
                    GeometrySize = 6
                });

                string panelName = string.Format("btn{0}", name);
                // Buttons sit in one row, 80 pixels apart: with three weight tables they start at
                // 0, 80 and 160, and the curve button follows at 240.
                Button buttonWeight = new Button
                {
                    Text = name,
                    Location = new Point(80 * i, 0),
                    Name = panelName,
                    FlatStyle = FlatStyle.Flat,
                    ForeColor = Color.DodgerBlue,
                    Font = new Font("微软雅黑", 9)
                };

                // A click flips IsVisible on every series whose Name equals the button text, and
                // greys the button while that series is hidden. The handler captures LineSeries,
                // so it acts on the list passed in when it was created.
                buttonWeight.Click += (sender, e) =>
                {
                    var btn = (Button)sender;
                    foreach (var item in LineSeries)
                    {
                        if (btn.Text == item.Name)
                        {
                            if (item.IsVisible)
                            {
                                buttonWeight.ForeColor = Color.Gray;
                            }
                            else
                            {
                                buttonWeight.ForeColor = Color.DodgerBlue;
                            }
                            item.IsVisible = !item.IsVisible;
                            csChart.Update();
                        }
                    }
                };

                control.TabPages[0].Controls.Add(buttonWeight);
            }

            // Only the first table of the curve set is drawn, which after the compare handler's
            // filtering is the selected curve. Its column 0 is X and column 1 is Y, and both must
            // parse as doubles.
            DataTable dt = setList[curve].Tables[0].Copy();
            List<ObservablePoint> xyValues = new List<ObservablePoint>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                xyValues.Add(new ObservablePoint(Convert.ToDouble(dt.Rows[i][0].ToString()), Convert.ToDouble(dt.Rows[i][1].ToString())));
            }

            int weightSizeWidth = 4;
            // With a width of 4, the dash pattern is 12 units drawn and 8 units skipped, starting
            // at offset 0.
            DashEffect dashEffect = new DashEffect(new float[] { 3 * weightSizeWidth, 2 * weightSizeWidth }, 0);
            // 绘制生长曲线
            LineSeries.Add(new LineSeries<ObservablePoint, RectangleGeometry>
            {
                // 生长曲线名称==文件名称
                Name = dt.TableName,
                Values = xyValues,
                Stroke = new SolidColorPaint
                {
                    Color = SKColors.DarkCyan,
                    StrokeCap = SKStrokeCap.Round,
                    StrokeThickness = 2.5f,
                    PathEffect = dashEffect
                },
                Fill = null,
                GeometrySize = 6
            });

            string curvePanelName = string.Format("btn{0}", dt.TableName);
            Button buttonCurve = new Button
            {
                Text = dt.TableName,
                Location = new Point(80 * (setList[weight].Tables.Count), 0),
                Name = curvePanelName,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.DodgerBlue,
                Font = new Font("微软雅黑", 9),
            };

            // Toggles the series named after the curve, with the same colour rule as the weight
            // buttons.
            buttonCurve.Click += (sender, e) =>
            {
                var btn = (Button)sender;
                foreach (var item in LineSeries)
                {
                    if (btn.Text == item.Name)
                    {
                        if (item.IsVisible)
                        {
                            buttonCurve.ForeColor = Color.Gray;
                        }
                        else
                        {
                            buttonCurve.ForeColor = Color.DodgerBlue;
                        }
                        item.IsVisible = !item.IsVisible;
                        csChart.Update();
                    }
                }


            };
            control.TabPages[0].Controls.Add(buttonCurve);

            #endregion

            #region Render the data to charts

            // The series, axes, legend, zoom and tooltip settings are applied again on every
            // compare, with the series bound to model.LineSeries.
            csChart.Name = "Growth Curve";
            csChart.Series = model.LineSeries;
            csChart.XAxes = model.XAxes;
            csChart.YAxes = model.YAxes;
            csChart.LegendPosition = LegendPosition.Bottom;
            // 图表可在两个方向上缩放和移动
            csChart.ZoomMode = ZoomAndPanMode.Both;

            // 对比气泡布局
            csChart.TooltipPosition = TooltipPosition.Top;

            // Update and Refresh redraw the chart with the rebuilt series.
            csChart.Update();
            csChart.Refresh();

            #endregion
        }

        #endregion

        #region 搜索显示内容到uc_imageSearch右侧控件

        private void SearchInfoShowToControls(CheckedListBox.CheckedItemCollection checkedItems)
        {
            // Acts only when the first checked item is eight characters long, as imported IDs are.
            // The grid then shows the table named after the last checked item in list order; the
            // list is Sorted, so this is the alphabetically last checked ID, not necessarily the
            // one just clicked.
            if (checkedItems.Count > 0 && checkedItems[0].ToString().Count() == 8)
            {
                foreach (DataTable table in WeightDataSet.Tables)
                {
                    if (table.TableName == checkedItems[checkedItems.Count - 1].ToString())
                    {
                        // When no table matches, the grid keeps its previous source.
                        dgvUcSA.DataSource = table;
                    }
                }
            }
        }

        #endregion

        #region 启动UC更新文件

        /// <summary>
        /// Runs on every visibility change, whether the control is being shown or hidden.
        /// </summary>
        private void UCStatisticalAnalysis_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                #region 读取文件夹下WeightCurve生长曲线

                CSVFileHelper csvFileHelper = new CSVFileHelper();

                // 读取程序所在目录的上级目录下的生长曲线文件夹
                DirectoryInfo startupFolder = new DirectoryInfo(Application.StartupPath);
                string parentPath = startupFolder.Parent.FullName;
                DirectoryInfo folder = new DirectoryInfo(string.Format("{0}\\FileStorage\\WeightCurve", parentPath));
                // As in Load, a missing folder holds no curves.
                FileInfo[] fileInfos = folder.Exists ? folder.GetFiles("*.csv") : new FileInfo[0];

                // Only the table count and the file count are compared, so a curve file swapped
                // for another keeps the old data until the counts differ. After a complete Load
                // the counts match and nothing is read again.
                if (CurveDataSet.Tables.Count != fileInfos.Count())
                {
                    // 创建临时 DataSet 用于接收新的CSV文件，防止和原来的数据冲突导致覆盖
                    DataSet tempDataSet = new DataSet();

                    foreach (FileInfo name in fileInfos)
                    {
                        // 创建新的表
                        DataTable table = new DataTable(name.Name.Substring(0, name.Name.Count() - 4));

                        // 将文件名拼接为路径，打开文件
                        string path = string.Format("{0}\\FileStorage\\WeightCurve\\{1}", parentPath, name.Name);

                        csvFileHelper.OpenCSV(path, table);
                        // As in Load, a last row whose first cell contains "Notice" (the note) is
                        // dropped, so the curve keeps only its data points.
                        if (table.Rows.Count > 0 && table.Rows[table.Rows.Count - 1][0].ToString().Contains("Notice"))
                        {
                            table.Rows.Remove(table.Rows[table.Rows.Count - 1]);

                            // 读取的表添加到 DataSet 里
                            tempDataSet.Tables.Add(table);
                        }
                        else
                        {
                            tempDataSet.Tables.Add(table);
                        }
                    }
                    // 清空原有的数据，添加并复制新读取的数据
                    CurveDataSet.Tables.Clear();
                    // CurveDataSet becomes a new object with the default DataSetName, which is why
                    // the compare handler sets the name "Curve" on its copy.
                    CurveDataSet = tempDataSet.Copy();

                    // The combo is refilled from the new tables, so its items stay in step with
                    // CurveDataSet.
                    cmbUcSACurve.Items.Clear();

                    foreach (DataTable table in CurveDataSet.Tables)
                    {
                        cmbUcSACurve.Items.Add(table.TableName);
                    }

                    // Picks the first name in the sorted combo so that Compare has a selection.
                    cmbUcSACurve.SelectedIndex = 0;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // A read failure is shown, and CurveDataSet is left as it was if the failure came
                // before the replacement.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
    }
}
