/*
 * Tests for the statistical analysis screen, run inside the main window. Open shows FrmMain and
 * presses its button so the screen is loaded in the main panel; the tests then reach its private
 * controls by reflection through TestEnv.Field. ResultFile writes CSVs in the saved-result layout
 * into the work folder. Import feeds those files through the import button under a Dialogs that
 * answers "Yes" and supplies the paths, and Compare presses the compare button and records any
 * messages. The screen field stays null until Open runs, so every test calls Open before the other
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LiveChartsCore;
using LiveChartsCore.Defaults;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Painting;
using LiveChartsCore.SkiaSharpView.Painting.Effects;
using ViewModelsSamples.Lines.XY;
using Xunit;

namespace Weight.Tests
{
    public class StatisticalAnalysisTests : TestEnv
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so each test gets its own main window;
        /// TestEnv.Dispose disposes it with the other open forms.
        /// </summary>
        private readonly FrmMain main = new FrmMain();
        private UCStatisticalAnalysis screen;

        /// <summary>
        /// The screen as the main window shows it: added to the shown panel, so Load runs before
        /// VisibleChanged (a screen added to a form shown afterwards, as TestEnv.Show does, gets
        /// VisibleChanged first under Mono and loads its curves twice).
        /// </summary>
        private void Open()
        {
            main.Show();
            // The main window places the screen in its panel on this click, so the screen field is
            // read only afterwards.
            Field<Button>(main, "btnStatisticalAnalysis").PerformClick();
            // Processes the queued window messages so the screen's Load has run before the test
            // reads its state.
            Application.DoEvents();
            screen = Field<UCStatisticalAnalysis>(main, "ucStatisticalAnalysis");
        }

        private DataGridView Grid => Field<DataGridView>(screen, "dgvUcSA");

        private CheckedListBox Devices => Field<CheckedListBox>(screen, "chlbUcSAEquipmentID");

        private TabPage ChartPage => Field<TabControl>(screen, "tabControl1").TabPages[0];

        /// <summary>
        /// Read anew on each access, so a test sees whatever series list the model holds at that
        /// moment.
        /// </summary>
        private List<ISeries> Series => Field<CurveViewModel>(screen, "model").LineSeries;

        /// <summary>A result file as Weight Calculate saves it: five days from age 10, then the poultry rows.</summary>
        private string ResultFile(string id, int firstWeight, int gain)
        {
            // Seven columns; the first test compares exactly these seven cells of the grid's first
            // row.
            StringBuilder text = new StringBuilder("DeviceNumber,Date,BW/g,DailyGain/g,Uniformity/%,DataVolume,Age/d\n");
            for (int i = 0; i < 5; i++)
            {
                // With id 10000001, firstWeight 500 and gain 60, the rows run 2024-03-01 to 03-05
                // with BW 500, 560, 620, 680, 740, gain 0 then 60, and age 10 to 14. The literal 0
                // in the date holds only because there are no more than nine days.
                text.AppendFormat("{0},2024-03-0{1},{2},{3},90,120,{4}\n", id, i + 1, firstWeight + i * gain, i == 0 ? 0 : gain, 10 + i);
            }
            // The trailer rows are padded with commas to seven fields, the same shape that
            // WeightCalculateTests expects in a saved result.
            text.Append("Breed:AA,,,,,,\nGender:公,,,,,,\nBirthday:2024-02-20,,,,,,\n");
            // The name follows the A<start>_<end>_<id>.csv pattern that the weight calculation
            // screen uses when it saves results.
            string path = Path.Combine(Work, "A2024-03-01_2024-03-05_" + id + ".csv");
            // Written with a byte order mark.
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(true));
            return path;
        }

        private Dialogs Import(params string[] paths)
        {
            // The answers are arranged before the click. The Dialogs is disposed once the click
            // returns and is then handed back so the test can read its Messages.
            Dialogs dialogs = new Dialogs(Dialogs.Click("Yes"), Dialogs.Files(paths));
            Field<Button>(screen, "btnUcSAImportWeight").PerformClick();
            dialogs.Dispose();
            return dialogs;
        }

        private Dialogs Compare()
        {
            // Built with no answers; the tests use only the messages it records.
            Dialogs dialogs = new Dialogs();
            Field<Button>(screen, "btnUcSACompare").PerformClick();
            dialogs.Dispose();
            return dialogs;
        }

        [Fact]
        public void ResultsOfSeveralDevicesAreListedCheckedAndMerged()
        {
            Open();
            // The files are chosen with 20000002 first, yet the list below comes out in ID order.
            Dialogs dialogs = Import(ResultFile("20000002", 450, 55), ResultFile("10000001", 500, 60));

            Assert.Single(dialogs.Messages);
            Assert.Equal(new[] { "10000001", "20000002" }, Devices.Items.Cast<string>());
            Assert.Equal(2, Devices.CheckedItems.Count);
            // Five days from each of the two files.
            Assert.Equal(10, Grid.RowCount);
            // Row 0 is device 10000001's first day: 500 g, gain 0, age 10, as ResultFile wrote it.
            Assert.Equal(new[] { "10000001", "2024-03-01", "500", "0", "90", "120", "10" },
                Grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(7).Select(c => c.Value.ToString()));
            Assert.Equal("20000002", Grid.Rows[9].Cells[0].Value);
            Assert.True(Field<Button>(screen, "btnUcSACompare").Enabled);
        }

        [Fact]
        public void AFileOfAnotherLayoutIsRefusedWithItsMessage()
        {
            Open();
            string other = Path.Combine(Work, "A2024-03-01_2024-03-05_30000003.csv");
            // DeviceFile writes the raw device layout. Renaming it to a result-style name shows
            // that the screen checks the layout by content, not by file name.
            File.Move(DeviceFile(Work, "30000003", new DateTime(2024, 3, 1), 4, 10, i => 500), other);
            // A good file chosen with it is dropped too, and so is its ID.
            Dialogs dialogs = Import(ResultFile("10000001", 500, 60), other);

            // The refusal is the resource text, a line break, the file name and a line break, and
            // it is the last message recorded.
            Assert.Equal(FrmMain.resManager.GetString("saFileFormatError") + "\r\n" + Path.GetFileName(other) + "\r\n", dialogs.Messages.Last());
            Assert.Equal(0, Grid.RowCount);
            Assert.Empty(Devices.Items);
            Assert.False(Field<Button>(screen, "btnUcSACompare").Enabled);
        }

        [Fact]
        public void CheckingADeviceShowsItsTableInTheGrid()
        {
            Open();
            Import(ResultFile("10000001", 500, 60), ResultFile("20000002", 450, 55));
            // The import checks both devices, so reversing the selection leaves neither checked.
            Field<Button>(screen, "btnUcWCSelectReverse").PerformClick();

            // A click on the second device checks it and selects it.
            Devices.SetItemChecked(1, true);
            // A test has to set both the check and the selection, which a real click does
            // together.
            Devices.SelectedIndex = 1;

            // Only the five days of the second device remain in the grid.
            Assert.Equal(5, Grid.RowCount);
            Assert.All(Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("20000002", r.Cells[0].Value));
        }

        [Fact]
        public void CompareDrawsEachCheckedDeviceAndTheDashedCurveEachWithAToggle()
        {
            Open();
            Import(ResultFile("10000001", 500, 60), ResultFile("20000002", 450, 55));
            Assert.Empty(Compare().Messages);

            List<ISeries> series = Series;
            // The checked devices come first, followed by the selected curve; Broiler is the first
            // curve in the list.
            Assert.Equal(new[] { "10000001", "20000002", "Broiler" }, series.Select(s => s.Name));
            ObservablePoint first = ((LineSeries<ObservablePoint>)series[0]).Values.First();
            // X is the age and Y the BW of the first day in ResultFile: 10 and 500.
            Assert.Equal(new double?[] { 10, 500 }, new[] { first.X, first.Y });
            // The shipped Broiler curve yields seven points.
            Assert.Equal(7, ((IEnumerable<ObservablePoint>)series[2].Values).Count());
            // The reference curve is drawn dashed through a DashEffect on its stroke.
            Assert.IsType<DashEffect>(((SolidColorPaint)((LineSeries<ObservablePoint, RectangleGeometry>)series[2]).Stroke).PathEffect);

            // There is one toggle button per series, in the same order as the series.
            Button[] buttons = ChartPage.Controls.OfType<Button>().ToArray();
            Assert.Equal(new[] { "10000001", "20000002", "Broiler" }, buttons.Select(b => b.Text));
            buttons[0].PerformClick();
            buttons[2].PerformClick();
            // Each click flips the matching series, so two clicks on Broiler restore it.
            Assert.Equal(new[] { false, true, false }, series.Select(s => s.IsVisible));
            buttons[2].PerformClick();
            Assert.True(series[2].IsVisible);
        }

        [Fact]
        public void CompareWithNothingCheckedOrNoCurveShowsItsMessage()
        {
            // TestEnv copies a fresh FileStorage for each test, so this deletion affects this test
            // only.
            Directory.Delete(Path.Combine(Storage, "WeightCurve"), true);
            // Without the curve folder, showing and hiding the screen shows no message.
            Dialogs shown = new Dialogs();
            Open();
            Field<Button>(main, "btnGrowthCurve").PerformClick();
            Field<Button>(main, "btnStatisticalAnalysis").PerformClick();
            shown.Dispose();
            Assert.Empty(shown.Messages);
            Import(ResultFile("10000001", 500, 60));
            // With no curve available, Compare reports the two resource texts joined by a line
            // break.
            Assert.Equal(new[] { FrmMain.resManager.GetString("saGrowthCurveNullInfo1") + "\r\n" + FrmMain.resManager.GetString("saGrowthCurveNullInfo2") },
                Compare().Messages);

            Field<Button>(screen, "btnUcWCSelectReverse").PerformClick();
            // With no device checked, Compare shows a different message and draws no series.
            Assert.Equal(new[] { FrmMain.resManager.GetString("wcIDStatusLabel") }, Compare().Messages);
            Assert.Empty(Series);
        }

        [Fact]
        public void ACurveWithANoteMadeOnTheGrowthCurveScreenIsOfferedAndCompared()
        {
            Dialogs shown = new Dialogs();
            Open();
            Field<Button>(main, "btnGrowthCurve").PerformClick();
            // The file the Growth Curve screen's Save writes: the note is the BW of the Notice row.
            DataTable layer = new DataTable("Layer");
            layer.Columns.Add("Day");
            layer.Columns.Add("BW");
            layer.Rows.Add("0", "40");
            layer.Rows.Add("7", "150");
            layer.Rows.Add("Notice", "my note");
            new Connections.CSVFileHelper().SaveCSV(layer, Path.Combine(Storage, "WeightCurve", "Layer.csv"));
            // Returning to this screen reloads the curve list from the WeightCurve folder.
            Field<Button>(main, "btnStatisticalAnalysis").PerformClick();
            Application.DoEvents();
            shown.Dispose();
            Assert.Empty(shown.Messages);

            ComboBox curves = Field<ComboBox>(screen, "cmbUcSACurve");
            Assert.Equal(new[] { "Broiler", "Layer" }, curves.Items.Cast<string>());
            curves.SelectedItem = "Layer";
            Import(ResultFile("10000001", 500, 60));
            Compare();
            Assert.Equal(new[] { "10000001", "Layer" }, Series.Select(s => s.Name));
            // Days 0 and 7 give two points; the Notice row does not become a point.
            Assert.Equal(2, ((IEnumerable<ObservablePoint>)Series[1].Values).Count());
        }
    }
}
