/*
 * Tests for the weight calculation screen. Each test instance shows an import screen, and
 * ImportDevices writes raw device files with TestEnv.DeviceFile and imports them through that
 * screen. UCWeightCalculate is then shown, usually after the import, so it lists the imported
 * devices. Click presses a private button under a Dialogs holding the given answers and keeps that
 * click's recorded messages in Messages. CalculateBoth chains import, check all, poultry info and
 * calculation, and the result, histogram and export tests build on it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Weight.Tests
{
    public class WeightCalculateTests : TestEnv
    {
        /// <summary>
        /// Shown in the field initializer, so the import screen is loaded before any test body
        /// runs.
        /// </summary>
        private readonly UCImportData importScreen = Show(new UCImportData());
        private UCWeightCalculate screen;

        private CheckedListBox Devices => Field<CheckedListBox>(screen, "chlbUcWCEquipmentID");
        private DataGridView Results => Field<DataGridView>(screen, "dgvUcWC");

        /// <summary>
        /// Imports, as Import Data does, device 10000001 with 120 readings on 2024-03-01 (480 to
        /// 520 g, mean 500) and 120 on 03-02 (mean 560), and device 20000002 with 120 readings on
        /// 03-02 (mean 500) and 50 on 03-03 (fewer than the 100 valid readings a day needs).
        /// </summary>
        private void ImportDevices()
        {
            // Twelve-minute steps give 120 readings per day (1440 / 12). The term i % 5 * 10
            // cycles through 0, 10, 20, 30 and 40, so each full day's mean is its base plus 20:
            // 500 on day 1 and 560 on day 2.
            string a = DeviceFile(Work, "10000001", new DateTime(2024, 3, 1), 240, 12, i => (i < 120 ? 480 : 540) + i % 5 * 10);
            // Readings 0 to 119 fall on 03-02 and readings 120 to 169 fall on 03-03.
            string b = DeviceFile(Work, "20000002", new DateTime(2024, 3, 2), 170, 12, i => 480 + i % 5 * 10);
            using (new Dialogs(Dialogs.Files(a, b)))
            {
                Field<Button>(importScreen, "btnUcImport").PerformClick();
            }
        }

        private void Click(string button, params Func<Form, bool>[] answers)
        {
            // Messages is overwritten on every call, so it holds only the last click's messages.
            using (Dialogs dialogs = new Dialogs(answers))
            {
                Field<Button>(screen, button).PerformClick();
                Messages = dialogs.Messages;
            }
        }

        private System.Collections.Generic.List<string> Messages;

        private void SavePoultryInfo(string breed, string gender)
        {
            Field<ComboBox>(screen, "cmbUcWCBreed").Text = breed;
            Field<ComboBox>(screen, "cmbUcWCGender").Text = gender;
            // This birthday makes the age 10 on 2024-03-01 (2024 is a leap year, so February has
            // 29 days), which matches the age column the results expect.
            Field<DateTimePicker>(screen, "dTPickerUcWCBirthday").Value = new DateTime(2024, 2, 20);
            Click("btnUcWCPoultryInfoSave");
        }

        private void CalculateBoth()
        {
            ImportDevices();
            screen = Show(new UCWeightCalculate());
            // Both devices are checked before the poultry info is saved, so the info applies to
            // both.
            Click("btnUcWCSelectAll");
            SavePoultryInfo("AA", "公");
            Click("btnUcWCCalculate");
        }

        private string[] ResultRow(int i)
        {
            // The first eight cells only; column 8 is the button cell that the histogram tests
            // click.
            return Results.Rows[i].Cells.Cast<DataGridViewCell>().Take(8).Select(c => c.Value.ToString()).ToArray();
        }

        [Fact]
        public void ImportedDevicesAreListedAndCheckingThemSetsTheDates()
        {
            ImportDevices();
            screen = Show(new UCWeightCalculate());
            Assert.Empty(Errors);
            Assert.Equal(new[] { "10000001", "20000002" }, Devices.Items.Cast<string>());

            Click("btnUcWCSelectAll");
            Assert.Equal(2, Devices.CheckedItems.Count);
            Assert.Equal(new DateTime(2024, 3, 1), Field<DateTimePicker>(screen, "dTPickerUcWCStart").Value.Date);
            // The end date is 03-03 because device 20000002's last readings fall on that day.
            Assert.Equal(new DateTime(2024, 3, 3), Field<DateTimePicker>(screen, "dTPickerUcWCEnd").Value.Date);

            Click("btnUcWCSelectReverse");
            Assert.Empty(Devices.CheckedItems);
        }

        [Fact]
        public void PoultryInfoIsSavedForTheCheckedDevicesOnlyWhenBreedAndGenderAreSet()
        {
            ImportDevices();
            screen = Show(new UCWeightCalculate());
            string file = Path.Combine(Storage, "PoultryInfo", "PoultryInfo.csv");
            Devices.SetItemChecked(1, true);
            // With no gender, the save is refused and the file keeps its single line.
            SavePoultryInfo("AA", "");
            Assert.Equal(new[] { FrmMain.resManager.GetString("wPoultryError") }, Messages);
            Assert.Single(File.ReadAllLines(file));

            SavePoultryInfo("AA", "母");
            Assert.Equal(new[] { FrmMain.resManager.GetString("wcPoultrySave") }, Messages);
            // A saved row is the ID, breed, gender and birthday of the checked device only.
            Assert.Equal("20000002,AA,母,2024-02-20", File.ReadAllLines(file).Last());

            // In single-device mode Save is off while more than one device is checked.
            Field<CheckBox>(screen, "chbUcWCMultipleID").Checked = false;
            Click("btnUcWCSelectAll");
            Assert.False(Field<Button>(screen, "btnUcWCPoultryInfoSave").Enabled);
            Field<CheckBox>(screen, "chbUcWCMultipleID").Checked = true;
            Assert.True(Field<Button>(screen, "btnUcWCPoultryInfoSave").Enabled);
        }

        [Fact]
        public void CalculateGivesADailyRowPerDeviceAndALinePerDevice()
        {
            CalculateBoth();
            // Device 10000001 gives two days and device 20000002 gives one; its 03-03 has only 50
            // readings and gets no row.
            Assert.Equal(3, Results.RowCount);
            // The gain is 560 minus 500, and the age is 11 one day after the birthday-based age of
            // 10.
            Assert.Equal(new[] { "1", "10000001", "2024-03-02", "560", "60", "100", "120", "11" }, ResultRow(0));
            Assert.Equal(new[] { "2", "10000001", "2024-03-01", "500", "0", "100", "120", "10" }, ResultRow(1));
            Assert.Equal(new[] { "3", "20000002", "2024-03-02", "500", "0", "100", "120", "11" }, ResultRow(2));

            // The last picked day is calculated whatever time of day the pickers hold.
            Field<DateTimePicker>(screen, "dTPickerUcWCStart").Value = new DateTime(2024, 3, 1, 12, 0, 0);
            Field<DateTimePicker>(screen, "dTPickerUcWCEnd").Value = new DateTime(2024, 3, 2, 6, 0, 0);
            Click("btnUcWCCalculate");
            // The times on the pickers still give the same three rows, so the end day is included
            // whole.
            Assert.Equal(3, Results.RowCount);

            var model = Field<ViewModelsSamples.Axes.DateTimeScaled.WeightViewModel>(screen, "model");
            Assert.Equal(new[] { "10000001", "20000002" }, model.WeightLineSeries.Select(s => s.Name));
            Assert.Equal(2, model.NumberLineSeries.Count);
            TabPage weightPage = Field<TabControl>(screen, "tabControl1").TabPages[0];
            weightPage.Controls.OfType<Button>().First(b => b.Text == "20000002").PerformClick();
            // The toggle button for 20000002 hides only that device's weight line.
            Assert.Equal(new[] { true, false }, model.WeightLineSeries.Select(s => s.IsVisible));
        }

        [Fact]
        public void CalculateNamesTheDeviceWithoutPoultryInfoAndCalculatesNothing()
        {
            ImportDevices();
            screen = Show(new UCWeightCalculate());
            // Only device 10000001 is given poultry info before both devices are checked.
            Devices.SetItemChecked(0, true);
            SavePoultryInfo("AA", "公");
            Click("btnUcWCSelectAll");
            Click("btnUcWCCalculate");
            // The message names the device without info, then "|", a line break and the resource
            // text; no row is calculated.
            Assert.Equal(new[] { "20000002|\r\n" + FrmMain.resManager.GetString("wcNotAddPoultryInfo") }, Messages);
            Assert.Equal(0, Results.RowCount);
        }

        [Fact]
        public void TheButtonCellShowsTheDaysHistogramAndValidReadings()
        {
            CalculateBoth();
            // Raises the grid's content-click handler by reflection, as a click on the button cell
            // would; row 1 is 10000001 on 03-01.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Results, new object[] { new DataGridViewCellEventArgs(8, 1) });

            // 480 to 520 g in 50 g groups from 480: one group.
            Series histogram = Field<Chart>(screen, "chartUcWCHistogram").Series[0];
            // Values from 480 to 520 fall into one 50 g group, so there is a single bar of 120.
            Assert.Equal(new[] { 120.0 }, histogram.Points.Select(p => p.YValues[0]));
            DataGridView valid = Field<DataGridView>(screen, "dgvUCWCValidWeight");
            Assert.Equal(120, valid.RowCount);
            Assert.Equal("2024-03-01 00:12:00", valid.Rows[1].Cells[1].Value.ToString());
            // Reading i = 1 is taken at 00:12 and weighs 480 + 10.
            Assert.Equal("490", valid.Rows[1].Cells[2].Value.ToString());

            TrackBar interval = Field<TrackBar>(screen, "trackBarInterval");
            interval.Value = 20;
            // Raised by reflection, as dragging the bar would.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(interval, new object[] { EventArgs.Empty });
            histogram = Field<Chart>(screen, "chartUcWCHistogram").Series[0];
            Assert.Equal(new[] { 480.0, 500, 520 }, histogram.Points.Select(p => p.XValue));
            // Each of the five values appears 24 times among 120 readings. The 480 group gets 480
            // and 490 (48), the 500 group gets 500 and 510 (48), and the 520 group gets 520 alone
            // (24).
            Assert.Equal(new[] { 48.0, 48, 24 }, histogram.Points.Select(p => p.YValues[0]));
        }

        [Fact]
        public void ShownDayAndResultsAreExportedIntoTheChosenFolder()
        {
            CalculateBoth();
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Results, new object[] { new DataGridViewCellEventArgs(8, 2) });
            Field<TabControl>(screen, "tabControl1").SelectedIndex = 5;
            // The folder dialog is answered with the work folder, and the export writes into a
            // FilteredData subfolder under it.
            Click("btnExportCSVFiles", Dialogs.Folder(Work));
            string[] filtered = File.ReadAllLines(Path.Combine(Work, "FilteredData", "F2024-03-02_20000002_filtered_data.csv"));
            // A header plus 120 readings.
            Assert.Equal(121, filtered.Length);
            Assert.Equal("1,2024-03-02 00:00:00,480", filtered[1]);

            Click("btnUcWCResultSave", Dialogs.Folder(Work));
            string[] saved = File.ReadAllLines(Path.Combine(Work, "WeightAnalysisResults", "A2024-03-01_2024-03-02_10000001.csv"));
            // In the file the days run in date order, unlike the grid, and are followed by the
            // padded poultry rows.
            Assert.Equal(new[] { "10000001,2024-03-01,500,0,100,120,10", "10000001,2024-03-02,560,60,100,120,11",
                "Breed:AA,,,,,,", "Gender:公,,,,,,", "Birthday:2024-02-20,,,,,," }, saved.Skip(1));
            // Each device gets its own file, named after its own first and last day.
            Assert.True(File.Exists(Path.Combine(Work, "WeightAnalysisResults", "A2024-03-02_2024-03-02_20000002.csv")));
        }

        [Fact]
        public void ScreenOpenedBeforeAnyImportPicksUpALaterImport()
        {
            // The screen is shown before any import exists.
            screen = Show(new UCWeightCalculate());
            Assert.Empty(Errors);
            screen.Visible = false;
            ImportDevices();
            // Showing the screen again after an import relists the devices and the breeds.
            screen.Visible = true;
            Assert.Equal(new[] { "10000001", "20000002" }, Devices.Items.Cast<string>());
            Assert.Equal(new[] { "AA" }, Field<ComboBox>(screen, "cmbUcWCBreed").Items.Cast<string>());
            Devices.SetItemChecked(0, true);
            SavePoultryInfo("AA", "公");
            Assert.Equal(new[] { FrmMain.resManager.GetString("wcPoultrySave") }, Messages);

            // Shown again with no new import, the list keeps what is checked.
            screen.Visible = false;
            screen.Visible = true;
            // With no new import, the list is not rebuilt and the check on 10000001 survives.
            Assert.Equal(new[] { "10000001" }, Devices.CheckedItems.Cast<string>());
        }

        [Fact]
        public void TwoListedFilesOfOneDeviceAreCalculatedTogether()
        {
            string first = DeviceFile(Work, "10000001", new DateTime(2024, 3, 1), 120, 12, i => 480 + i % 5 * 10);
            // The same device on two days, 120 readings each, with means of 500 and 560.
            string second = DeviceFile(Work, "10000001", new DateTime(2024, 3, 2), 120, 12, i => 540 + i % 5 * 10);
            using (new Dialogs(Dialogs.Files(first)))
            {
                Field<Button>(importScreen, "btnUcImport").PerformClick();
            }
            // Chosen again with the first, the second is listed beside it, not merged.
            using (new Dialogs(Dialogs.Files(first, second)))
            {
                Field<Button>(importScreen, "btnUcImport").PerformClick();
            }
            screen = Show(new UCWeightCalculate());
            // The two files are listed under a single device ID.
            Assert.Equal(new[] { "10000001" }, Devices.Items.Cast<string>());
            Devices.SetItemChecked(0, true);
            SavePoultryInfo("AA", "公");
            Click("btnUcWCCalculate");

            Assert.Empty(Errors);
            // The results match CalculateBoth's rows for 10000001, so the readings from both files
            // were combined.
            Assert.Equal(new[] { "1", "10000001", "2024-03-02", "560", "60", "100", "120", "11" }, ResultRow(0));
            Assert.Equal(new[] { "2", "10000001", "2024-03-01", "500", "0", "100", "120", "10" }, ResultRow(1));
        }
    }
}
