/*
 * Checks the data import screen. DeviceFile writes device reading files into Work, and Import
 * clicks the import button while a file dialog is answered with those paths. Each test then
 * compares the file list grid (device, file name, first and last reading time, count), the table
 * names in the static UCImportData.ImportDataSet, and any merged file written under Work/Merge.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Weight.Tests
{
    public class ImportDataTests : TestEnv
    {
        /// <summary>
        /// This is a field initializer, and xUnit makes a new class instance for each test, so
        /// every test works on a fresh screen.
        /// </summary>
        private readonly UCImportData screen = Show(new UCImportData());

        private DataGridView FileGrid => Field<DataGridView>(screen, "dgvUcIDFileInfo");

        /// <summary>
        /// Dispose runs explicitly after the click rather than through using, so the instance can
        /// still be returned for its Messages.
        /// </summary>
        private Dialogs Import(params string[] paths)
        {
            Dialogs dialogs = new Dialogs(Dialogs.Files(paths));
            Field<Button>(screen, "btnUcImport").PerformClick();
            dialogs.Dispose();
            return dialogs;
        }

        private string[] Row(int i)
        {
            // Every cell is read as text, so a row with a null cell would throw here.
            return FileGrid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
        }

        [Fact]
        public void IsSafeFileAcceptsDeviceFileNamesOnly()
        {
            // The names these checks accept have a date and hour-minute-second stamp, an
            // underscore and an eight-digit device number; an hour of 25 or a seven-digit number
            // is refused.
            Assert.True(screen.IsSafeFile("2024-03-01-08-00-00_10000001.csv"));
            Assert.False(screen.IsSafeFile("readings.csv"));
            Assert.False(screen.IsSafeFile("2024-03-01-25-00-00_10000001.csv"));
            Assert.False(screen.IsSafeFile("2024-03-01-08-00-00_1000001.csv"));
        }

        [Fact]
        public void TwoDevicesImportedAtOnceAreListedAndShownInTimeOrder()
        {
            // As the expected rows show, the arguments are device, start, reading count, minutes
            // between readings and weight by index: 3 readings 10 minutes apart run from 08:00 to
            // 08:20.
            string a = DeviceFile(Work, "20000002", new DateTime(2024, 3, 1, 8, 0, 0), 3, 10, i => 500 + i);
            string b = DeviceFile(Work, "10000001", new DateTime(2024, 3, 2, 9, 0, 0), 4, 10, i => 600 + i);
            // The readings of b are written out of time order.
            File.WriteAllLines(b, File.ReadAllLines(b).Take(1).Concat(File.ReadAllLines(b).Skip(1).Reverse()));
            Dialogs dialogs = Import(a, b);

            Assert.Single(dialogs.Messages);
            Assert.Equal(2, FileGrid.RowCount);
            // The list shows the first and last times in file order, so the reversed b gives 09:30
            // then 09:00, and device 10000001 is listed first even though its readings are later.
            Assert.Equal(new[] { "10000001", Path.GetFileName(b), "2024-03-02 09:30:00", "2024-03-02 09:00:00", "4" }, Row(0));
            Assert.Equal(new[] { "20000002", Path.GetFileName(a), "2024-03-01 08:00:00", "2024-03-01 08:20:00", "3" }, Row(1));

            // The private double-click handler is called for row 0. It fills the readings grid,
            // which shows b's readings sorted by time.
            screen.GetType().GetMethod("DgvUcIDFileInfo_CellMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(screen, new object[] { FileGrid, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            DataGridView readings = Field<DataGridView>(screen, "dgvUcIDOriginData");
            Assert.Equal(new[] { "2024-03-02 09:00:00", "2024-03-02 09:10:00", "2024-03-02 09:20:00", "2024-03-02 09:30:00" },
                readings.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DateTime"].Value.ToString()));
        }

        [Fact]
        public void FilesOfOneDeviceAreMergedWithoutTouchingAnotherDevice()
        {
            string first = DeviceFile(Work, "20000002", new DateTime(2024, 3, 1, 8, 0, 0), 4, 10, i => 500 + i);
            string other = DeviceFile(Work, "10000001", new DateTime(2024, 3, 1, 8, 0, 0), 3, 10, i => 700 + i);
            // Starts at the third reading of the first file: two readings overlap.
            string second = DeviceFile(Work, "20000002", new DateTime(2024, 3, 1, 8, 20, 0), 4, 10, i => 502 + i);
            Import(first);
            Import(other);
            Import(second);

            Assert.Equal(2, FileGrid.RowCount);
            Assert.Equal(new[] { "10000001", Path.GetFileName(other), "2024-03-01 08:00:00", "2024-03-01 08:20:00", "3" }, Row(0));
            // The merge name takes the last reading time and the device, with _merge added.
            string mergeName = "2024-03-01-08-50-00_20000002_merge.csv";
            Assert.Equal(new[] { "20000002", mergeName, "2024-03-01 08:00:00", "2024-03-01 08:50:00", "6" }, Row(1));
            // The other device's table is named after its file in lower case and is left alone.
            Assert.Equal(new[] { Path.GetFileName(other).ToLower(), mergeName }, UCImportData.ImportDataSet.Tables.Cast<DataTable>().Select(t => t.TableName).OrderBy(n => n));

            string[] merged = File.ReadAllLines(Path.Combine(Work, "Merge", mergeName));
            // The file holds one header and six readings numbered 1 to 6 again.
            Assert.Equal(7, merged.Length);
            Assert.Equal("NO.,DateTime,Weight/g,Sensor/g,Status,Temperature/℃,Humidity/%", merged[0].TrimStart('\uFEFF'));
            Assert.Equal("1,2024-03-01 08:00:00,500,510,1,25,60", merged[1]);
            Assert.Equal("6,2024-03-01 08:50:00,505,515,1,25,60", merged[6]);
        }

        [Fact]
        public void EveryListedFileOfTheMergedDeviceMakesWayForTheMerge()
        {
            string first = DeviceFile(Work, "10000001", new DateTime(2024, 3, 1), 3, 10, i => 500);
            string second = DeviceFile(Work, "10000001", new DateTime(2024, 3, 2), 3, 10, i => 500);
            string third = DeviceFile(Work, "10000001", new DateTime(2024, 3, 3), 3, 10, i => 500);
            Import(first);
            // Chosen again with the first, the second is listed beside it.
            Import(first, second);
            Assert.Equal(2, FileGrid.RowCount);
            Import(third);

            // Three files of 3 readings each, days apart, merge into 9 readings; the name comes
            // from the last time, 2024-03-03 00:20, and both earlier rows give way to it.
            string mergeName = "2024-03-03-00-20-00_10000001_merge.csv";
            Assert.Equal(new[] { "10000001", mergeName, "2024-03-01 00:00:00", "2024-03-03 00:20:00", "9" }, Row(0));
            Assert.Equal(1, FileGrid.RowCount);
            Assert.Equal(new[] { mergeName }, UCImportData.ImportDataSet.Tables.Cast<DataTable>().Select(t => t.TableName));
        }

        [Fact]
        public void NamesThatAreNoDeviceFileAreRefusedWithTheirMessage()
        {
            string plain = Path.Combine(Work, "readings.csv");
            File.Copy(DeviceFile(Work, "10000001", new DateTime(2024, 3, 1), 2, 10, i => 500), plain);
            Dialogs dialogs = Import(plain);
            Assert.Equal(2, dialogs.Messages.Count);
            // This rejection message adds the refused file name between CRLF line breaks.
            Assert.Equal(FrmMain.resManager.GetString("importFileError") + "\r\nreadings.csv\r\n", dialogs.Messages[1]);

            string result = Path.Combine(Work, "A2024-03-01_2024-03-02_10000001.csv");
            File.Copy(plain, result);
            dialogs = Import(result);
            // Here only importFileError is shown, without a file name, and the grid and the data
            // set stay empty.
            Assert.Equal(new[] { FrmMain.resManager.GetString("importFileError") }, dialogs.Messages);
            Assert.Equal(0, FileGrid.RowCount);
            Assert.Empty(UCImportData.ImportDataSet.Tables);
        }

        [Fact]
        public void DeletedFileLeavesTheListsAndCanBeImportedAgain()
        {
            string a = DeviceFile(Work, "20000002", new DateTime(2024, 3, 1), 2, 10, i => 500);
            string b = DeviceFile(Work, "10000001", new DateTime(2024, 3, 1), 2, 10, i => 500);
            Import(a, b);
            FileGrid.ClearSelection();
            // Row 1 is device 20000002, file a, because the other device is listed first.
            FileGrid.Rows[1].Selected = true;
            using (new Dialogs(Dialogs.Click("Yes")))
            {
                Field<Button>(screen, "btnUcIDDelete").PerformClick();
            }
            Assert.Equal(new[] { "10000001" }, FileGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Assert.Equal(new[] { Path.GetFileName(b) }, UCImportData.ImportDataSet.Tables.Cast<DataTable>().Select(t => t.TableName));

            // Once deleted, a is accepted again and adds back both the row and its table.
            Import(a);
            Assert.Equal(2, FileGrid.RowCount);
            Assert.Equal(2, UCImportData.ImportDataSet.Tables.Count);
        }
    }
}
