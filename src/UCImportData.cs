/*
 * Lets the user pick CSV files, loads each one into a DataTable held in the shared ImportDataSet
 * and lists it in the file grid with its ID, first time, last time and row count. Files that share
 * the same eight-character ID, counting files already open, are merged into one de-duplicated,
 * time-sorted table, which is saved as a new CSV in a Merge folder and replaces the separate
 * entries. AllFilePaths and AllFileNames remember everything opened across imports, and
 * MergeFilePaths carries the ID groups from detection to merging within one import. Deleting
 * removes the selected rows' IDs from these lists, the data set and the grid, and double-clicking
 * a row shows its table in the detail grid. If any file is refused, all of this state is reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Connections;
using System.Drawing;

namespace Weight
{
    public partial class UCImportData : UserControl
    {
        /// <summary>
        /// Static, so every instance of the control and any other code share this one set of
        /// tables; each table is named after its lower-cased file name, which the grids use to find
        /// it again.
        /// </summary>
        public static DataSet ImportDataSet = new DataSet();
        /// <summary>
        /// Full paths of every file opened or merged so far; initial capacity only, the list grows
        /// as needed.
        /// </summary>
        List<string> AllFilePaths = new List<string>(16);
        /// <summary>
        /// Plain file names for the same files, in their original case; matched against the
        /// dialog's SafeFileNames to spot files opened again.
        /// </summary>
        List<string> AllFileNames = new List<string>(16);
        //All csv number
        int AllFilesNumber;
        //key为ID，value为各ID对应文件目录
        Dictionary<string, List<string>> MergeFilePaths = new Dictionary<string, List<string>>();

        public UCImportData()
        {
            InitializeComponent();
        }

        private void BtnUcImport_Click(object sender, EventArgs e)
        {
            NewImportFiles();
        }

        private void BtnUcIDDelete_Click(object sender, EventArgs e)
        {
            // Caption and warning text come from the main form's resource manager.
            string metlSure = FrmMain.resManager.GetString("mgsTitle");
            string metlWarning = FrmMain.resManager.GetString("importGridDel");
            dgvUcIDOriginData.AllowUserToDeleteRows = true;
            DialogResult dr = MessageBox.Show(metlWarning, metlSure, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Nothing changes unless the user answers Yes.
            if (dr == DialogResult.Yes)
            {
                //先将DataTable中表名加ID信息的删除,再将文件夹中的目录,打开的文件名称等全部删除
                for (int i = dgvUcIDFileInfo.SelectedRows.Count; i > 0; i--)
                {
                    // Walks the selected rows from the last one down, since removing a row shrinks
                    // SelectedRows. The ID is characters 20 to 27 of the row's file name, so every
                    // path and name containing that ID is dropped, not just this row's file.
                    string deleteId = dgvUcIDFileInfo.SelectedRows[i - 1].Cells[1].Value.ToString().Substring(20, 8);
                    //删除文件所在路径
                    for (int j = 0; j < AllFilePaths.Count; j++)
                    {
                        string dPath = AllFilePaths[j];
                        if (dPath.Contains(deleteId))
                        {
                            // After a removal the next entry slides into slot j, so j is stepped
                            // back to check it.
                            AllFilePaths.Remove(dPath);
                            AllFileNames.Remove(Path.GetFileName(dPath));
                            j--;
                        }
                        if (AllFilePaths.Count == 0)
                        {
                            break;
                        }
                        
                    }
                    //多次打开同一个文件时，防止由于文件重复打开而导致查看数据时的数据重复显示
                    for (int j = 0; j < AllFileNames.Count; j++)
                    {
                        string dName = AllFileNames[j];
                        if (dName.Contains(deleteId))
                        {
                            AllFileNames.Remove(dName);
                            j--;
                        }
                        if (AllFileNames.Count == 0)
                        {
                            break;
                        }
                    }
                    //删除表格内的基本信息
                    for (int j = 0; j < ImportDataSet.Tables.Count; j++)
                    {
                        // Tables are matched on the exact file name shown in the row, so only this
                        // row's table is removed even when other tables share its ID.
                        if (ImportDataSet.Tables[j].TableName == dgvUcIDFileInfo.SelectedRows[i - 1].Cells[1].Value.ToString())
                        {
                            ImportDataSet.Tables.Remove(ImportDataSet.Tables[j]);
                            j--;
                        }
                    }
                    //删除ImportData中的ID信息
                    dgvUcIDFileInfo.Rows.Remove(dgvUcIDFileInfo.SelectedRows[i - 1]);
                }
                // Unbinds the detail grid so it no longer shows a table that may have been
                // removed.
                dgvUcIDOriginData.DataSource = null;
            }
        }

        private void DgvUcIDFileInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //ID详细信息文件名表格双击事件
            foreach(DataTable selectTable in ImportDataSet.Tables)
            {
                // RowIndex is -1 for a header double-click, which is ignored.
                if (e.RowIndex >= 0)
                {
                    if(selectTable.TableName == dgvUcIDFileInfo.Rows[e.RowIndex].Cells[1].Value.ToString())
                    {
                        // Sorting the DefaultView makes the bound grid show the rows in DateTime
                        // order without changing the table itself; every loaded or merged table
                        // has a column named DateTime.
                        selectTable.DefaultView.Sort = "DateTime ASC";
                        //文件打开的数据，其实就是获取选中的文件名下所有的数据
                        dgvUcIDOriginData.DataSource = selectTable;
                    }
                }
            }
        }

        private void UCImportData_Load(object sender, EventArgs e)
        {
            dgvUcIDOriginData.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            dgvUcIDFileInfo.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            dgvUcIDFileInfo.DefaultCellStyle.Font = new Font("微软雅黑", 10);
            // Delete, merge and add start disabled; only delete is enabled later, after the first
            // import attempt.
            btnUcIDDelete.Enabled = false;
            btnfrmIDMerge.Enabled = false;
            btnfrmIDAdd.Enabled = false;
        }
        //用户手动添加文件
        private void NewImportFiles()
        {
            string[] fileName;
            string[] safeFileName;
            List<string> LoadFilePaths = new List<string>(16);
            List<string> GroupedFilePaths = new List<string>(16);
            string unsafeFileName = "";
            int reImportFilesNumber = 0;
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Title = FrmMain.resManager.GetString("importFileDialogTitle"),
                    Multiselect = true,
                    Filter = FrmMain.resManager.GetString("importFileDialogFilter") + "|*.csv",
                    RestoreDirectory = false,
                };
                // The chosen names are read before the dialog is disposed; on Cancel nothing below
                // runs except the final enable and sort.
                DialogResult dialogResult = openFileDialog.ShowDialog();
                fileName = openFileDialog.FileNames;
                safeFileName = openFileDialog.SafeFileNames;
                openFileDialog.Dispose();

                if (dialogResult == DialogResult.OK)
                {
                    //判断是不是恢复文件
                    //检查用户选择的文件中是否存在不是csv文件的文件或者手动恢复文件
                    if (safeFileName.Any(x => x.Substring(0, 1) == "A"))
                    {
                        MessageBox.Show(FrmMain.resManager.GetString("importFileError"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Running total of files selected across imports, duplicates included; it
                        // is only reset when a refused file clears everything.
                        AllFilesNumber = AllFilesNumber + fileName.Count();  //从打开文件开始计算文件总数量
                        /*
                        * safeFileName --新选择的文件名
                        * AllFileNames --打开文件总文件名
                        */
                        List<string> ReopenFileNames = AllFileNames.Intersect(safeFileName).ToList(); //获取全部已打开的文件之已选择的文件名
                        /*
                        * safeFileName --新选择的文件名
                        * AllFilePaths --打开文件总文件路径
                        */
                        List<string> ReopenFilePaths = AllFilePaths.Intersect(safeFileName).ToList(); //(用于删除重复文件)
                        //新选择的文件名
                        List<string> SelectFiles = safeFileName.Except(AllFileNames).ToList(); //获取用户本次添加的文件中所有不在打开文件中的文件名
                        //新选择的文件路径
                        List<string> SelectedFilesPaths = fileName.Except(AllFilePaths).ToList(); //获取用户本次添加的文件中所有不在打开文件中的文件路径
                        // When every chosen name is already open, nothing is added or grouped and
                        // LoadFilePaths stays empty.
                        if (SelectFiles.Count > 0)
                        {
                            //已打开文件名
                            AllFilePaths.AddRange(SelectedFilesPaths);
                            AllFileNames.AddRange(SelectFiles);
                            // Re-opened entries found above are taken out of the running lists
                            // after the new ones are added.
                            AllFilePaths = AllFilePaths.Except(ReopenFilePaths).ToList();
                            AllFileNames = AllFileNames.Except(ReopenFileNames).ToList();
                            // Characters 20 to 27 of a file name are taken as the device ID. For
                            // "2020-01-02-03-04-05_12345678.csv" the ID is "12345678". Only device
                            // file names are grouped; any other name is refused below by IsSafeFile.
                            // Only IDs held by more than one open file are grouped for merging.
                            var displayList = AllFileNames.Where(IsSafeFile).GroupBy(x => x.Substring(20, 8)).Where(g => g.Count() > 1).Select(y => new { Element = y.Key, Counter = y.Count() }).ToList();
                            // For "2020-01-02-03-04-05_12345678.csv" and
                            // "2020-01-03-03-04-05_12345678.csv" both open, the group "12345678"
                            // has a count of 2, which is added to the figure shown as the third
                            // number in the summary.
                            foreach (var item in displayList)
                            {
                                string eachMergeId = item.Element;
                                reImportFilesNumber = reImportFilesNumber + item.Counter;
                                // Paths are matched by Contains on the ID, so an earlier merge
                                // file for the same ID, whose path was added to the lists, joins
                                // the group and is read again from disk.
                                List<string> SelectedMergeFilePath = AllFilePaths.Where(g => g.Contains(item.Element)).ToList();
                                GroupedFilePaths.AddRange(SelectedMergeFilePath);
                                // 用于记录打开的文件是否重复
                                if (MergeFilePaths.Keys.ToList().Contains(eachMergeId))
                                {
                                    // An ID already present gets its path list replaced with the
                                    // current full list.
                                    MergeFilePaths[eachMergeId] = SelectedMergeFilePath;
                                }
                                else
                                {
                                    MergeFilePaths.Add(item.Element, SelectedMergeFilePath);
                                }
                            }
                            //获取选择文件中不重复文件
                            LoadFilePaths.AddRange(SelectedFilesPaths.Except(GroupedFilePaths));
                        }
                        string metlMerge = FrmMain.resManager.GetString("importFile");
                        string metlMerge1 = FrmMain.resManager.GetString("importFile1");
                        string metlMerge2 = FrmMain.resManager.GetString("importFile2");
                        string metlMergeTitle = FrmMain.resManager.GetString("mgsTitle");
                        // The summary shows the running total over this selection's count, the
                        // re-opened count and the grouped count; loading continues once it returns
                        // OK.
                        if (MessageBox.Show(metlMerge + AllFilesNumber + "/" + fileName.Count() + "\r\n" + metlMerge1 + ReopenFileNames.Count + "\r\n" + metlMerge2 + reImportFilesNumber, metlMergeTitle, MessageBoxButtons.OK) == DialogResult.OK)
                        {
                            CSVFileHelper csv = new CSVFileHelper();
                            for (int i = 0; i < LoadFilePaths.Count; i++)
                            {
                                // The lower-cased name becomes both the table name and the grid's
                                // name cell, which the delete and double-click handlers compare
                                // against.
                                string eachFileName = Path.GetFileName(LoadFilePaths[i]).ToLower();
                                DataTable dt = new DataTable(eachFileName);
                                // A name that fails the pattern check is not read but collected in
                                // unsafeFileName, which later resets all state.
                                if (IsSafeFile(eachFileName))
                                {
                                    // The seven columns are renamed by position, so a CSV with
                                    // fewer columns makes the indexer throw, and the catch at the
                                    // end reports it.
                                    csv.OpenCSV(LoadFilePaths[i], dt);
                                    dt.Columns[0].ColumnName = "NO.";
                                    dt.Columns[1].ColumnName = "DateTime";
                                    dt.Columns[2].ColumnName = "Weight/g";
                                    dt.Columns[3].ColumnName = "Sensor/g";
                                    dt.Columns[4].ColumnName = "Status";
                                    dt.Columns[5].ColumnName = "Temperature/℃";
                                    dt.Columns[6].ColumnName = "Humidity/%";
                                    // A file with no readings is refused like a file whose name
                                    // fails the check.
                                    if (dt.Rows.Count == 0)
                                    {
                                        unsafeFileName = unsafeFileName + eachFileName + "\r\n";
                                        continue;
                                    }
                                    ImportDataSet.Tables.Add(dt);
                                    int displayIndex = dgvUcIDFileInfo.Rows.Add();
                                    // Cell 0 holds the ID slice, cell 1 the file name, cells 2 and
                                    // 3 the first and last DateTime and cell 4 the row count.
                                    dgvUcIDFileInfo.Rows[displayIndex].Cells[0].Value = eachFileName.Substring(20, 8);
                                    dgvUcIDFileInfo.Rows[displayIndex].Cells[1].Value = eachFileName;
                                    // The first and last rows give the start and end times as they
                                    // appear in the file.
                                    dgvUcIDFileInfo.Rows[displayIndex].Cells[2].Value = dt.Rows[0][1];
                                    dgvUcIDFileInfo.Rows[displayIndex].Cells[3].Value = dt.Rows[dt.Rows.Count - 1][1];
                                    dgvUcIDFileInfo.Rows[displayIndex].Cells[4].Value = dt.Rows.Count;
                                }
                                else
                                {
                                    unsafeFileName = unsafeFileName + eachFileName + "\r\n";
                                }
                            }

                            if (MergeFilePaths.Count > 0)
                            {
                                // The merge file is written to a Merge folder inside the folder
                                // that holds the first selected file.
                                DirectoryInfo dir = new DirectoryInfo(fileName[0]);
                                foreach (string mergeId in MergeFilePaths.Keys.ToList())
                                {
                                    // Starts with no columns or rows; each file of the group is
                                    // unioned into it in turn.
                                    DataTable mergeDt = new DataTable();
                                    //根据类型和解析方式判断合并方式
                                    foreach (string fileFullName in MergeFilePaths[mergeId].ToList())
                                    {
                                        string eachReOpenFileName = Path.GetFileName(fileFullName);
                                        DataTable reOpenDt = new DataTable(eachReOpenFileName);
                                        // The accumulated rows are copied with any "NO." column
                                        // removed, so only readings are compared.
                                        DataTable dtPre = mergeDt.Copy();
                                        if (dtPre.Columns.Count > 0 && dtPre.Columns[0].ToString() == "NO.")
                                        {
                                            dtPre.Columns.Remove(dtPre.Columns[0]);
                                        }
                                        if (IsSafeFile(eachReOpenFileName))
                                        {
                                            //合并
                                            csv.OpenCSV(fileFullName, reOpenDt);
                                            reOpenDt.Columns[0].ColumnName = "NO.";
                                            reOpenDt.Columns[1].ColumnName = "DateTime";
                                            reOpenDt.Columns[2].ColumnName = "Weight/g";
                                            reOpenDt.Columns[3].ColumnName = "Sensor/g";
                                            reOpenDt.Columns[4].ColumnName = "Status";
                                            reOpenDt.Columns[5].ColumnName = "Temperature/℃";
                                            reOpenDt.Columns[6].ColumnName = "Humidity/%";
                                            // The per-file row number is dropped before the union;
                                            // otherwise identical readings from overlapping files
                                            // would differ by number and both would be kept.
                                            if (reOpenDt.Columns[0].ToString() == "NO.")
                                            {
                                                reOpenDt.Columns.Remove(reOpenDt.Columns[0]);
                                            }
                                            // DataRowComparer compares rows by their field values,
                                            // so a reading present in two files appears once. If
                                            // file A has times t1 and t2 and file B has t2 and t3
                                            // with equal values, the result has three rows.
                                            mergeDt = dtPre.AsEnumerable().Union(reOpenDt.AsEnumerable(), DataRowComparer.Default).CopyToDataTable();
                                        }
                                        else
                                        {
                                            unsafeFileName = unsafeFileName + eachReOpenFileName + "\r\n";
                                        }

                                    }
                                    // A group whose union produced no rows yields no merge file or
                                    // grid entry.
                                    if (mergeDt.Rows.Count > 0)
                                    {
                                        DataTable table = new DataTable();
                                        // The new auto-increment "NO." column renumbers the merged
                                        // rows from 1 in DateTime order. The sort happens before
                                        // table.Merge, so the numbering follows time order.
                                        DataColumn dataColumn = table.Columns.Add("NO.", Type.GetType("System.Int32"));
                                        dataColumn.AutoIncrement = true;
                                        dataColumn.AutoIncrementSeed = 1;
                                        dataColumn.AutoIncrementStep = 1;
                                        dataColumn.AllowDBNull = false;
                                        mergeDt.DefaultView.Sort = "DateTime ASC";
                                        table.Merge(mergeDt.DefaultView.ToTable());
                                        // Column 1 is DateTime because the new "NO." column sits
                                        // at index 0, and the last row is the latest time after
                                        // the sort.
                                        string endTime = table.Rows[table.Rows.Count - 1][1].ToString().Trim();
                                        // The merge file name is rebuilt from the last row's
                                        // DateTime text, which is read by fixed character
                                        // positions. With "2020-01-02 03:04:05" the name becomes
                                        // "2020-01-02-03-04-05_ID_merge.csv". The ID therefore
                                        // lands at positions 20 to 27, the same slice that the grid
                                        // row below and the delete code read back.
                                        string mergeFileName = endTime.Substring(0, 10) + "-"
                                            + endTime.Substring(11, 2) + "-"
                                            + endTime.Substring(14, 2) + "-"
                                            + endTime.Substring(17, 2) + "_"
                                            + mergeId + "_merge.csv";
                                        // Recording the merge file here lets a later import with
                                        // the same ID group it with the new files.
                                        AllFileNames.Add(mergeFileName);
                                        table.TableName = mergeFileName;
                                        // For a first file at "D:\data\x.csv" the merge goes to
                                        // "D:\data\Merge\<name>".
                                        string mergeFilePath = string.Format("{0}\\Merge\\{1}", dir.Parent.FullName, mergeFileName);
                                        AllFilePaths.Add(mergeFilePath);
                                        csv.SaveCSV(table, mergeFilePath);
                                        //删除没做合并的数据
                                        if (ImportDataSet.Tables[table.TableName] == null)
                                        {
                                            ImportDataSet.Tables.Add(table);
                                        }
                                        else
                                        {
                                            ImportDataSet.Tables.Remove(table.TableName);
                                            ImportDataSet.Tables.Add(table);
                                        }
                                        for (int jj = 0; jj < dgvUcIDFileInfo.RowCount; jj++)
                                        {
                                            // Any listed file whose name contains the ID is
                                            // removed, and then the merged entry is added below.
                                            // After the merge, an ID has a single row in the grid.
                                            if (dgvUcIDFileInfo.Rows[jj].Cells[1].Value.ToString().ToLower().Contains(mergeId))
                                            {
                                                // The row's table is found by its name, the row's
                                                // file name: the grid is sorted by ID while the
                                                // tables are in import order.
                                                string removedTableName = dgvUcIDFileInfo.Rows[jj].Cells[1].Value.ToString();
                                                dgvUcIDFileInfo.Rows.Remove(dgvUcIDFileInfo.Rows[jj]);
                                                // The row for an earlier merge of the same name
                                                // points at the newly added table, which must stay
                                                // in the set.
                                                if (ImportDataSet.Tables[removedTableName] != table)
                                                {
                                                    ImportDataSet.Tables.Remove(removedTableName);
                                                }
                                                // The next row has moved into slot jj.
                                                jj--;
                                            }
                                        }
                                        // One new row stands for the whole merged ID, read from
                                        // the merged table.
                                        int displayIndex = dgvUcIDFileInfo.Rows.Add();
                                        dgvUcIDFileInfo.Rows[displayIndex].Cells[0].Value = mergeFileName.Substring(20, 8);
                                        dgvUcIDFileInfo.Rows[displayIndex].Cells[1].Value = mergeFileName;
                                        dgvUcIDFileInfo.Rows[displayIndex].Cells[2].Value = table.Rows[0][1];
                                        dgvUcIDFileInfo.Rows[displayIndex].Cells[3].Value = table.Rows[table.Rows.Count - 1][1];
                                        dgvUcIDFileInfo.Rows[displayIndex].Cells[4].Value = table.Rows.Count;
                                    }
                                }
                                // Cleared so the next import merges only the groups it finds
                                // again.
                                MergeFilePaths.Clear();
                            }
                            // Any refused file empties the grid, the data set, both lists and the
                            // running total, and then lists the refused names.
                            if (unsafeFileName.Length > 0)
                            {
                                for (int i = dgvUcIDFileInfo.Rows.Count; i > 0; i--)
                                {
                                    dgvUcIDFileInfo.Rows.Remove(dgvUcIDFileInfo.Rows[i - 1]);
                                }
                                ImportDataSet.Tables.Clear();
                                AllFilePaths.Clear();
                                AllFileNames.Clear();
                                AllFilesNumber = 0;
                                MessageBox.Show(FrmMain.resManager.GetString("importFileError")+"\r\n" + unsafeFileName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // The full exception text is shown; changes made before the failure stay in place.
                MessageBox.Show(exp.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after Cancel, a refusal or an error too, so delete is available after the first
            // attempt.
            btnUcIDDelete.Enabled = true;
            // Sorting on the ID column keeps rows of the same ID next to each other.
            dgvUcIDFileInfo.Sort(dgvUcIDFileInfo.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
        }
        //以下几个是检测文件是否正常打开的函数
        public bool IsSafeFile(string fileName)
        {
            // Matches a four-digit year, then month and day of one or two digits; the first
            // separator is captured and \1 requires the same one before the day. Then hour 0 to
            // 23, minute and second as hyphen-separated pairs, an underscore and eight digits. The
            // pattern is not anchored, so it can match anywhere in a name, and merge names like
            // "2020-01-02-03-04-05_12345678_merge.csv" pass. The ID slice at characters 20 to 27
            // lines up only when month, day and hour have two digits each, as in that example.
            string expression = @"\d{4}(\-|\/|.)\d{1,2}\1\d{1,2}-((1|0?)[0-9]|2[0-3])-([0-5][0-9])-([0-5][0-9])_\d{8}";
            if (Regex.IsMatch(fileName, expression))
                return true;
            return false;
        }
    }
}
