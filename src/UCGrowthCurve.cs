/*
 * Keeps a set of named growth curves, each a table of day and body-weight pairs stored as one CSV
 * file under FileStorage\WeightCurve in the parent of the application's startup folder. On load
 * each CSV there becomes a DataTable in DS_WeightCurve, a name in NameList and an entry in the
 * sorted curve list. Selecting an entry shows a copy of its table in the grid through ShowInfo.
 * New, Copy, Rename, Delete and Import keep those three collections in step and refuse duplicate
 * names by checking NameList. Grid edits reach DS_WeightCurve and disk only when Save rebuilds the
 * table, which then ends with a Notice row holding the remark text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Weight
{
    public partial class UCGrowthCurve : UserControl
    {
        /// <summary>
        /// Startup folder of the application; every path here is built from its Parent, so with a
        /// startup folder ...\App\bin the curves live under ...\App\FileStorage\WeightCurve.
        /// </summary>
        private readonly DirectoryInfo info = new(Application.StartupPath); //创建路径

        #region data used in function

        /// <summary>
        /// Names of the curves held in memory, kept equal to the combo items and the table names in
        /// DS_WeightCurve; create, copy, rename and import each check it for duplicates.
        /// </summary>
        private List<string> NameList = new();
        /// <summary>
        /// Name of the curve being shown or edited, which Save writes under. It hides the inherited
        /// Control.Name, so the designer's assignment of "UCGrowthCurve" lands in this field until
        /// a curve is selected or created.
        /// </summary>
        private string Name;
        /// <summary>
        /// One DataTable per curve, keyed by curve name; a table read from a file written by Save
        /// ends with the Notice row that Save appends.
        /// </summary>
        private DataSet DS_WeightCurve = new();
        /// <summary>
        /// Language code read once from the config key LanguageConfig and mapped to an FrmInput
        /// language before each input dialog.
        /// </summary>
        private readonly string language;

        #endregion

        public UCGrowthCurve()
        {
            InitializeComponent();

            Connections.AppconfigHelper appconfigHelper = new();
            language = appconfigHelper.ValueItem("LanguageConfig");
        }

        //控件初始化
        private void UCGrowthCurve_Load(object sender, EventArgs e)
        {
            string dbPath;
            Connections.CSVFileHelper CSVHelper = new();
            // Selects the first unit entry; the unit list is filled from a single resource string
            // in the designer.
            cmbUcGCUnit.SelectedIndex = 0;

            try
            {
                dbPath = info.Parent.FullName;
                DirectoryInfo WeightCurveinfo =
                    new(string.Format("{0}\\FileStorage\\WeightCurve", dbPath));

                // A missing folder is not created; the curve list then stays empty and the detail
                // group stays enabled.
                if (WeightCurveinfo.Exists == true)
                {
                    #region 增加体重曲线列表

                    foreach (FileInfo file in WeightCurveinfo.GetFiles("*.csv"))
                    {
                        // Table name is the file name minus its last four characters, ".csv":
                        // Broiler.csv (11 characters) gives Broiler.
                        DataTable newTb =
                            new(file.Name.Substring(0, file.Name.Count() - 4)); //tableName with file name except .csv
                        cmbUcGCList.Items.Add(file.Name.Substring(0, file.Name.Count() - 4));
                        NameList.Add(file.Name.Substring(0, file.Name.Count() - 4));
                        string savePath = String.Format("{0}\\FileStorage\\WeightCurve\\{1}", dbPath,
                            file.Name);
                        CSVHelper.OpenCSV(savePath, newTb);
                        // Columns are renamed to Day and BW whatever their header, so the grid
                        // columns' DataPropertyName bindings match. A table with fewer than two
                        // columns throws here, and the catch below reports it, leaving files read
                        // earlier loaded.
                        newTb.Columns[0].ColumnName = "Day";
                        newTb.Columns[1].ColumnName = "BW";
                        DS_WeightCurve.Tables.Add(newTb);
                    }

                    // With no curves every control in the detail group is disabled, and New and
                    // Import enable them again. Otherwise index 0, the alphabetically first name
                    // since the list is sorted, is selected, which raises SelectedIndexChanged to
                    // set Name and show that curve.
                    if (cmbUcGCList.Items.Count == 0)
                    {
                        foreach (Control item in gbUcGCListInfo.Controls)
                        {
                            item.Enabled = false;
                        }
                    }
                    else
                        cmbUcGCList.SelectedIndex = 0;

                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //新增
        private void BtnUcGCNew_Click(object sender, EventArgs e)
        {
            // Enables the detail group first, undoing the disabling done on load when no curves
            // exist.
            foreach (Control item in gbUcGCListInfo.Controls)
            {
                item.Enabled = true;
            }

            string strData = "";
            SetFrmInputLanguage(language);

            var result = FrmInput.ShowDialog(FrmMain.resManager.GetString("gcInput"),
                FrmMain.resManager.GetString("gcInputTitle"),
                FrmInput.Buttons.OkCancel, "");
            // Only OK or Yes takes the entered text; any other result leaves strData empty and the
            // method returns below. The red save button marks unsaved work.
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                strData = FrmInput.ResultValue;
                btnUcGCSaveList.ForeColor = Color.Red;
            }

            if (strData.Length == 0)
            {
                return;
            }
            else
            {
                // Duplicate names are rejected before anything is added, so NameList, the combo
                // items and DS_WeightCurve stay aligned.
                if (NameList.Contains(strData))
                {
                    MessageBox.Show(string.Format("[{0}]" + FrmMain.resManager.GetString("gcInputRepeat"), strData),
                        "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                cmbUcGCUnit.SelectedIndex = 0;
                NameList.Add(strData);
                // The new curve exists only in memory, with the two string columns Day and BW; no
                // file is written until Save, so until then Rename reports it as not saved.
                DataTable BwCurveNewTb = new DataTable(strData);
                BwCurveNewTb.Columns.Add("Day", Type.GetType("System.String"));
                BwCurveNewTb.Columns.Add("BW", Type.GetType("System.String"));
                DS_WeightCurve.Tables.Add(BwCurveNewTb);
                dgvUcGC.DataSource = BwCurveNewTb;
                // Clears the remark so that Save does not carry over the previous curve's notice.
                txtBoxUcGCNotice.Text = null;
                cmbUcGCList.Items.Add(strData);
                cmbUcGCList.Text = strData;
                Name = strData;
            }
        }

        //複製
        private void BtnUcGCCopy_Click(object sender, EventArgs e)
        {
            // A curve must be selected. The source is the stored table in DS_WeightCurve, so grid
            // edits not yet saved are not part of the copy.
            string originalName = cmbUcGCList.SelectedItem.ToString();
            string strData = "";
            SetFrmInputLanguage(language);
            var result = FrmInput.ShowDialog(FrmMain.resManager.GetString("gcInput"),
                FrmMain.resManager.GetString("gcInputCopyTitle"),
                FrmInput.Buttons.OkCancel, originalName);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                strData = FrmInput.ResultValue;
            }

            if (strData.Length == 0)
            {
                return;
            }
            else
            {
                cmbUcGCUnit.SelectedIndex = 0;
                if (NameList.Contains(strData))
                {
                    MessageBox.Show(string.Format("[{0}]" + FrmMain.resManager.GetString("gcInputRepeat"), strData),
                        "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Unlike New, the copy is written to its own CSV at once, under the new name.
                string dbPath = info.Parent.FullName;
                string nameWithCsv = strData + ".csv";
                string savePath = String.Format("{0}\\FileStorage\\WeightCurve\\{1}", dbPath, nameWithCsv);
                DataTable BwCurveCopyTb = DS_WeightCurve.Tables[originalName].Copy();
                BwCurveCopyTb.TableName = strData;
                Connections.CSVFileHelper saveCSVFileHelper = new Connections.CSVFileHelper();
                saveCSVFileHelper.SaveCSV(BwCurveCopyTb, savePath);
                DS_WeightCurve.Tables.Add(BwCurveCopyTb);
                cmbUcGCList.Items.Add(strData);
                // Selecting the new item raises SelectedIndexChanged, which sets Name and shows
                // the copy through ShowInfo.
                cmbUcGCList.SelectedItem = strData;
                NameList.Add(strData);
                Name = strData;
            }
        }

        //体重曲線再命名
        private void BtnUcGCRename_Click(object sender, EventArgs e)
        {
            string oldName = cmbUcGCList.SelectedItem.ToString();
            string dbPath = info.Parent.FullName;
            string strData = "";
            SetFrmInputLanguage(language);

            var result = FrmInput.ShowDialog(FrmMain.resManager.GetString("gcInput"),
                FrmMain.resManager.GetString("gcInputRenameTitle"),
                FrmInput.Buttons.OkCancel, oldName);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                strData = FrmInput.ResultValue;
            }

            // Cancelled or empty input returns here, and a name already in use is refused below.
            if (strData.Length == 0)
            {
                return;
            }
            else if (NameList.Contains(strData))
            {
                MessageBox.Show(string.Format("[{0}]" + FrmMain.resManager.GetString("gcInputRepeat"), strData),
                    "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            try
            {
                string nameWithCsv = oldName + ".csv";
                string changeMaePath = String.Format("{0}\\FileStorage\\WeightCurve\\{1}", dbPath, nameWithCsv);

                // Renaming needs the old CSV on disk; a curve created by New or Import and never
                // saved has none and gets the not-saved message instead.
                if (File.Exists(changeMaePath) == true)
                {
                    cmbUcGCUnit.SelectedIndex = 0;
                    NameList.Remove(oldName);
                    NameList.Add(strData);
                    // Renaming the DataTable makes it reachable under the new key in
                    // DS_WeightCurve.
                    DS_WeightCurve.Tables[oldName].TableName = strData;
                    // Removing the selected item can clear the selection, which the selection
                    // handler ignores; adding the new name and selecting it shows the curve again.
                    cmbUcGCList.Items.Remove(oldName);
                    cmbUcGCList.Items.Add(strData);
                    cmbUcGCList.SelectedItem = strData;
                    string nameRename = strData + ".csv";
                    string changeNewPath = String.Format("{0}\\FileStorage\\WeightCurve\\{1}", dbPath, nameRename);
                    FileInfo curveFile = new FileInfo(changeMaePath);
                    // The CSV is moved to strData.csv, so the file name follows the new curve
                    // name.
                    curveFile.MoveTo(changeNewPath);
                    Name = strData;
                }
                else
                {
                    MessageBox.Show(FrmMain.resManager.GetString("gcBWCurveNotSave"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //體重曲線刪除
        private void BtnUcGCDelete_Click(object sender, EventArgs e)
        {
            string dbPath = info.Parent.FullName;
            // The file path is built while SelectedItem still names the curve being deleted.
            string fileName = cmbUcGCList.SelectedItem.ToString() + ".csv";
            string filePath = String.Format("{0}\\FileStorage\\WeightCurve\\{1}", dbPath, fileName);
            if (MessageBox.Show(FrmMain.resManager.GetString("gcDel"),
                    FrmMain.resManager.GetString("gcDelTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                DialogResult.Yes)
            {
                // The last remaining curve cannot be deleted; at least one must stay in the list.
                if (cmbUcGCList.Items.Count > 1)
                {
                    DS_WeightCurve.Tables.Remove(cmbUcGCList.SelectedItem.ToString());
                    NameList.Remove(cmbUcGCList.SelectedItem.ToString());
                    cmbUcGCList.Items.Remove(cmbUcGCList.SelectedItem.ToString());
                    // Selects the first remaining curve and shows it, since removing the selected
                    // item may leave nothing selected.
                    cmbUcGCList.SelectedIndex = 0;
                    ShowInfo(cmbUcGCList.SelectedItem.ToString());

                    // The file is deleted after the in-memory removal, and only if it exists; a
                    // curve never saved has no file.
                    if (File.Exists(filePath) == true) // 檔案存在
                    {
                        File.Delete(filePath);
                    }
                }
                else
                {
                    MessageBox.Show(FrmMain.resManager.GetString("sBreedLeft"));
                }
            }
        }

        //查看所有曲線
        private void CmbUcGCList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Under Mono, removing the selected item from Items (Rename, Delete) clears the
            // selection and raises this event with no item selected.
            if (cmbUcGCList.SelectedItem == null)
            {
                return;
            }

            // Each selection makes that curve the save target and reloads grid and remark from
            // DS_WeightCurve.
            Name = cmbUcGCList.SelectedItem.ToString();
            ShowInfo(Name);
        }

        //曲線資料保存
        private void BtnUcGCSaveList_Click(object sender, EventArgs e)
        {
            lblCurveRemindText.Visible = false;
            string dbPath = info.Parent.FullName;
            // "UCGrowthCurve" is the value the designer left in Name, meaning no curve has been
            // made current yet, so the selected item is used instead.
            if (Name == "UCGrowthCurve")
            {
                Name = cmbUcGCList.SelectedItem.ToString();
            }

            // Builds a fresh table from the grid rather than reusing the bound one, which after
            // ShowInfo is only a copy.
            DataTable bwTable = new DataTable(Name);
            bwTable.Columns.Add("Day", Type.GetType("System.String"));
            bwTable.Columns.Add("BW", Type.GetType("System.String"));

            //基本清單
            #region 填入日龄與体重

            int rowsCount = dgvUcGC.RowCount - 1;

            // rowsCount is RowCount minus one, leaving out the last grid row, which is the empty
            // new-row placeholder while user row adding is on, the DataGridView default.
            for (int i = 0; i < rowsCount; i++)
            {
                try
                {
                    string age = dgvUcGC.Rows[i].Cells[0].Value.ToString();
                    string bw = dgvUcGC.Rows[i].Cells[1].Value.ToString();
                    // A row with an empty day or weight aborts the whole save with
                    // gcBWNotComplete; nothing is stored.
                    if (age.Count() > 0 && bw.Count() > 0)
                    {
                        var newRow = bwTable.NewRow();
                        newRow["Day"] = age;
                        newRow["BW"] = bw;
                        bwTable.Rows.Add(newRow);
                    }
                    else
                    {
                        MessageBox.Show(FrmMain.resManager.GetString("gcBWNotComplete"));
                        return;
                    }
                }
                catch (Exception)
                {
                    // A null cell makes ToString throw, and this catch turns that into the same
                    // incomplete message and aborts the save.
                    MessageBox.Show(FrmMain.resManager.GetString("gcBWNotComplete"));
                    return;
                }
            }

            // The remark is stored as one extra last row, Day "Notice" and BW the text, which
            // ShowInfo strips back out. Grid rows (1, 42) and (7, 180) with remark x save as three
            // rows, the last being Notice,x.
            DataRow notice = bwTable.NewRow();
            notice["Day"] = "Notice";
            notice["BW"] = txtBoxUcGCNotice.Text;
            bwTable.Rows.Add(notice);

            #endregion

            #region 設定更新

            // Replaces the stored table by name; DataTableCollection refuses a second table with
            // the same name.
            if (DS_WeightCurve.Tables.Contains(Name))
            {
                DS_WeightCurve.Tables.Remove(Name);
            }

            DS_WeightCurve.Tables.Add(bwTable);

            string nameWithCsv = Name + ".csv";
            string savePath = String.Format("{0}\\FileStorage\\WeightCurve\\{1}", dbPath, nameWithCsv);
            if (Directory.Exists(savePath))
            {
                File.Delete(savePath);
            }

            Connections.CSVFileHelper saveCSVFileHelper = new Connections.CSVFileHelper();
            // Only a true result from SaveCSV shows the saved message and turns the save button
            // back to black.
            if (saveCSVFileHelper.SaveCSV(bwTable, savePath) == true)
            {
                MessageBox.Show(FrmMain.resManager.GetString("gcSave"));
                btnUcGCSaveList.ForeColor = Color.Black;
            }

            #endregion
        }

        //模板下载
        private void BtnUcGCTemplateDownload_Click(object sender, EventArgs e)
        {
            string dbPath = info.Parent.FullName;
            // The template is FileStorage\template.csv in the parent of the startup folder;
            // CopyToFile writes it, keeping its file name, into the folder picked.
            string fileTemplate = String.Format("{0}\\FileStorage\\template.csv", dbPath);
            FolderBrowserDialog dialog = new()
            {
                Description = FrmMain.resManager.GetString("wcFolderDescription"),
                ShowNewFolderButton = true
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string savePath = dialog.SelectedPath;
                CopyToFile(fileTemplate, savePath);
            }
        }

        //导入体重曲线
        private void BtnUcGCBWCurveImport_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog fileDialog = new OpenFileDialog()
                {
                    Title = FrmMain.resManager.GetString("importFileDialogTitle"),
                    Multiselect = false,
                    Filter = FrmMain.resManager.GetString("saFileDialogFilter") + "|*.csv",
                    RestoreDirectory = false
                };

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Controls are enabled before the name check, as in New.
                    foreach (Control item in gbUcGCListInfo.Controls)
                    {
                        item.Enabled = true;
                    }

                    string filePath = fileDialog.FileName;
                    string fileFullName = fileDialog.SafeFileName;
                    // Curve name is the picked file name minus its last four characters, the .csv
                    // extension the dialog filter asks for.
                    string curveName = fileDialog.SafeFileName.Substring(0, fileFullName.Count() - 4);

                    // for input curve name
                    if (NameList.Contains(curveName))
                    {
                        MessageBox.Show(
                            string.Format("[{0}]" + FrmMain.resManager.GetString("gcImportCurveRepeat"), curveName),
                            "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    DataTable dataTable = new DataTable(curveName);
                    Connections.CSVFileHelper CSVHelper = new();
                    CSVHelper.OpenCSV(filePath, dataTable);
                    string firstColumn = dataTable.Columns[0].ColumnName;
                    string secondColumn = dataTable.Columns[1].ColumnName;

                    // && binds tighter than ||, so the test is (Day and BW) or (Age and W), each a
                    // substring match: headers such as Day,BW(g) or Age (d),W pass.
                    if (firstColumn.Contains("Day") && secondColumn.Contains("BW")
                        || firstColumn.Contains("Age") && secondColumn.Contains("W"))
                    {
                        // Accepted headers (Age/W, or Day/BW with a suffix such as "BW(g)") are
                        // renamed to Day/BW so that grid binding and saving use one schema.
                        dataTable.Columns[0].ColumnName = "Day";
                        dataTable.Columns[1].ColumnName = "BW";

                        // The imported table is held only in memory and bound directly to the
                        // grid; it reaches disk when Save is pressed.
                        DS_WeightCurve.Tables.Add(dataTable);
                        dgvUcGC.DataSource = dataTable;
                        cmbUcGCList.Items.Add(curveName);
                        cmbUcGCList.Text = curveName;
                        NameList.Add(curveName);
                        Name = curveName;
                        // The success box has only an OK button, so its result is OK and the save
                        // button turns red to mark the import as unsaved.
                        if (MessageBox.Show(FrmMain.resManager.GetString("gcBWCurveImportSuccessfully")) ==
                            DialogResult.OK)
                        {
                            btnUcGCSaveList.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        MessageBox.Show(FrmMain.resManager.GetString("gcBWCurveImportError"));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //设置FrmInput的语言
        private void SetFrmInputLanguage(string language)
        {
            // Maps the config codes zh-CN, zh-TW and en-US; any other value, null included, falls
            // back to English.
            switch (language)
            {
                case "zh-CN":
                    FrmInput.SetLanguage(FrmInput.Language.zh_CN);
                    break;
                case "zh-TW":
                    FrmInput.SetLanguage(FrmInput.Language.zh_TW);
                    break;
                case "en-US":
                    FrmInput.SetLanguage(FrmInput.Language.English);
                    break;
                default:
                    FrmInput.SetLanguage(FrmInput.Language.English);
                    break;
            }
        }

        //顯示曲線資料
        private void ShowInfo(string name)
        {
            // The group box caption shows the curve name.
            gbUcGCListInfo.Text = name;

            // Works on a copy, so dropping the Notice row and later grid edits leave the stored
            // table untouched until Save replaces it; name must be a table in DS_WeightCurve.
            DataTable newTb = DS_WeightCurve.Tables[name].Copy();
            if (newTb.Rows.Count > 0)
            {
                // Only a last row whose first cell contains Notice is taken as the remark;
                // otherwise the remark box is cleared and all rows are shown. An empty table
                // leaves the remark box as it was.
                if (newTb.Rows[newTb.Rows.Count - 1][0].ToString().Contains("Notice"))
                {
                    txtBoxUcGCNotice.Text = newTb.Rows[newTb.Rows.Count - 1][1].ToString();
                    newTb.Rows.Remove(newTb.Rows[newTb.Rows.Count - 1]);
                }
                else
                {
                    txtBoxUcGCNotice.Text = "";
                }
            }

            dgvUcGC.DataSource = newTb;
        }

        /// <summary>
        /// Copies sourceName into folderPath under the same file name, creating the folder if
        /// needed and overwriting an existing file; nothing is copied or announced when the source
        /// is missing.
        /// </summary>
        public void CopyToFile(string sourceName, string folderPath)
        {
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            string fileName = Path.GetFileName(sourceName);
            string destName = Path.Combine(folderPath, fileName);
            FileInfo file = new FileInfo(sourceName);
            if (file.Exists == true)
            {
                file.CopyTo(destName, true);
            }

            if (file.Exists == true)
            {
                MessageBox.Show(FrmMain.resManager.GetString("wcPoultrySave"));
            }
        }
    }
}
