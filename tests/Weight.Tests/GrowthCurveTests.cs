/*
 * Checks the growth-curve screen through its private controls. Each test writes curve files into
 * the WeightCurve folder under Storage, opens the screen, and presses its buttons while a Dialogs
 * instance answers the input, file and folder dialogs they open. It then compares the curve list,
 * the grid rows, the notice box, the message box texts and the CSV files left on disk. The
 * assertions expect a Broiler curve that the tests never write, listed first and selected when the
 * screen opens.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Weight.Tests
{
    public class GrowthCurveTests : TestEnv
    {
        /// <summary>
        /// Set only by Open, and read by every helper below, so each test must call Open before
        /// touching a control.
        /// </summary>
        private UCGrowthCurve screen;

        /// <summary>
        /// These look up the control by name on every access, so they follow whichever screen Open
        /// created last.
        /// </summary>
        private ComboBox List => Field<ComboBox>(screen, "cmbUcGCList");
        private DataGridView Grid => Field<DataGridView>(screen, "dgvUcGC");
        private TextBox Notice => Field<TextBox>(screen, "txtBoxUcGCNotice");

        /// <summary>
        /// For example, CurveFile("Layer") gives Storage/WeightCurve/Layer.csv, the same file the
        /// assertions show the screen reading and saving.
        /// </summary>
        private string CurveFile(string name) => Path.Combine(Storage, "WeightCurve", name + ".csv");

        /// <summary>Writes these curve files (name, then its lines) and opens the screen.</summary>
        private void Open(params string[][] curves)
        {
            // Element 0 of each array is the curve name and the rest are its lines, so { "Layer",
            // "Day,BW", "0,38" } writes a two-line Layer.csv; the files must exist before Show,
            // because the assertions expect them listed right away.
            foreach (string[] curve in curves)
            {
                File.WriteAllLines(CurveFile(curve[0]), curve.Skip(1));
            }
            screen = Show(new UCGrowthCurve());
        }

        /// <summary>
        /// The watcher starts before the click because the click blocks inside the modal dialog
        /// until an answer arrives. It is disposed after the click returns, and Messages can still
        /// be read from the returned instance.
        /// </summary>
        private Dialogs Click(string button, params Func<Form, bool>[] answers)
        {
            using (Dialogs dialogs = new Dialogs(answers))
            {
                Field<Button>(screen, button).PerformClick();
                return dialogs;
            }
        }

        private string[] Rows()
        {
            // The grid's empty new-row placeholder is skipped, and each row becomes "day,weight":
            // a row with 7 and 180 gives "7,180".
            return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value + "," + r.Cells[1].Value).ToArray();
        }

        private string[] Lines(string path)
        {
            // A U+FEFF left at the start of the first line is trimmed so saved files compare equal
            // to plain strings.
            return File.ReadAllLines(path).Select(l => l.TrimStart('\uFEFF')).ToArray();
        }

        [Fact]
        public void CurvesAreListedAndTheChosenOneShowsItsRowsAndNote()
        {
            Open(new[] { "Layer", "Day,BW", "0,38", "7,90", "Notice,slow breed" });
            Assert.Equal(new[] { "Broiler", "Layer" }, List.Items.Cast<string>());
            // These are Broiler's rows, which are shown on open because Broiler is selected; its
            // notice stays empty.
            Assert.Equal(new[] { "0,42", "7,180", "14,460", "21,920", "28,1500", "35,2150", "42,2800" }, Rows());
            Assert.Equal("", Notice.Text);

            // Changing the selection reloads the grid. The "Notice,slow breed" line fills the
            // notice box and is not shown as a row.
            List.SelectedItem = "Layer";
            Assert.Equal(new[] { "0,38", "7,90" }, Rows());
            Assert.Equal("slow breed", Notice.Text);
            Assert.Empty(Errors);
        }

        [Fact]
        public void NewCurveIsSavedWithItsRowsAndNoticeAndAnIncompleteRowIsRefused()
        {
            Open();
            // An empty name makes no message box, which is why no further answer is queued.
            Assert.Empty(Click("btnUcGCNew", Dialogs.Type("")).Messages);
            Dialogs dialogs = Click("btnUcGCNew", Dialogs.Type("Broiler"));
            // A name already listed is refused with a message that puts the name in brackets
            // before the text.
            Assert.Equal(new[] { "[Broiler]" + FrmMain.resManager.GetString("gcInputRepeat") }, dialogs.Messages);
            Assert.Equal(new[] { "Broiler" }, List.Items.Cast<string>());

            Click("btnUcGCNew", Dialogs.Type("Layer"));
            Assert.Equal(new[] { "Broiler", "Layer" }, List.Items.Cast<string>());
            Assert.Empty(Rows());
            // Mono's grid loses rows added to an empty bound table: the typed rows go in while it is unbound.
            DataTable table = (DataTable)Grid.DataSource;
            Grid.DataSource = null;
            table.Rows.Add("0", "40");
            table.Rows.Add("7", "170");
            Grid.DataSource = table;
            Notice.Text = "my note";
            // Saving writes the header, then the rows, then the Notice line last, and shows the
            // gcSave message.
            Assert.Equal(new[] { FrmMain.resManager.GetString("gcSave") }, Click("btnUcGCSaveList").Messages);
            Assert.Equal(new[] { "Day,BW", "0,40", "7,170", "Notice,my note" }, Lines(CurveFile("Layer")));

            // A row with no weight makes the save fail with gcBWNotComplete, and the file keeps
            // its earlier four lines.
            table.Rows.Add("14", null);
            Assert.Equal(new[] { FrmMain.resManager.GetString("gcBWNotComplete") }, Click("btnUcGCSaveList").Messages);
            Assert.Equal(new[] { "Day,BW", "0,40", "7,170", "Notice,my note" }, Lines(CurveFile("Layer")));
        }

        [Fact]
        public void EachSavedCurveKeepsItsOwnGrid()
        {
            // Each curve is edited and saved while it is selected; the checks below show that
            // switching selection does not carry one curve's grid into the other's file.
            Open(new[] { "A", "Day,BW", "0,10", "Notice,a" }, new[] { "B", "Day,BW", "0,20", "Notice,b" });
            List.SelectedItem = "A";
            Grid.Rows[0].Cells[1].Value = "11";
            Click("btnUcGCSaveList");
            List.SelectedItem = "B";
            Grid.Rows[0].Cells[1].Value = "22";
            Click("btnUcGCSaveList");

            Assert.Equal(new[] { "Day,BW", "0,11", "Notice,a" }, Lines(CurveFile("A")));
            Assert.Equal(new[] { "Day,BW", "0,22", "Notice,b" }, Lines(CurveFile("B")));
        }

        [Fact]
        public void CopyRenameAndDeleteChangeTheListAndTheFiles()
        {
            Open();
            // Copy duplicates the selected Broiler under the typed name, with identical lines.
            Click("btnUcGCCopy", Dialogs.Type("Copy"));
            Assert.Equal(new[] { "Broiler", "Copy" }, List.Items.Cast<string>());
            Assert.Equal(Lines(CurveFile("Broiler")), Lines(CurveFile("Copy")));

            // The copy is selected after Copy, so Rename moves Copy.csv to Layer.csv and its
            // content stays Broiler's.
            Click("btnUcGCRename", Dialogs.Type("Layer"));
            Assert.Equal(new[] { "Broiler", "Layer" }, List.Items.Cast<string>());
            Assert.False(File.Exists(CurveFile("Copy")));
            Assert.Equal(Lines(CurveFile("Broiler")), Lines(CurveFile("Layer")));

            Click("btnUcGCDelete", Dialogs.Click("Yes"));
            Assert.Equal(new[] { "Broiler" }, List.Items.Cast<string>());
            Assert.False(File.Exists(CurveFile("Layer")));

            // The Yes answers a confirmation box, whose text comes first in Messages; Last picks
            // the sBreedLeft refusal, and the only remaining curve and its file stay.
            Dialogs dialogs = Click("btnUcGCDelete", Dialogs.Click("Yes"));
            Assert.Equal(FrmMain.resManager.GetString("sBreedLeft"), dialogs.Messages.Last());
            Assert.Equal(new[] { "Broiler" }, List.Items.Cast<string>());
            Assert.True(File.Exists(CurveFile("Broiler")));
            Assert.Empty(Errors);
        }

        [Fact]
        public void NamesInUseAreRefusedByCopyRenameAndImportAndAnUnsavedCurveByRename()
        {
            Open(new[] { "Layer", "Day,BW", "0,38", "Notice," });
            string repeat = "[Layer]" + FrmMain.resManager.GetString("gcInputRepeat");
            // Copy, Rename and Import all refuse a name already listed; Import takes the name from
            // the file name, here Layer.csv.
            Assert.Equal(new[] { repeat }, Click("btnUcGCCopy", Dialogs.Type("Layer")).Messages);
            Assert.Equal(new[] { repeat }, Click("btnUcGCRename", Dialogs.Type("Layer")).Messages);
            string file = Path.Combine(Work, "Layer.csv");
            File.WriteAllLines(file, new[] { "Day,BW", "0,1" });
            Assert.Equal(new[] { "[Layer]" + FrmMain.resManager.GetString("gcImportCurveRepeat") }, Click("btnUcGCBWCurveImport", Dialogs.Files(file)).Messages);
            Assert.Equal(new[] { "Broiler", "Layer" }, List.Items.Cast<string>());
            Assert.Equal(new[] { "Day,BW", "0,38", "Notice," }, Lines(CurveFile("Layer")));

            Click("btnUcGCNew", Dialogs.Type("Duck"));
            // Duck exists only in the list, so Rename refuses it with gcBWCurveNotSave and no
            // Goose file appears.
            Assert.Equal(new[] { FrmMain.resManager.GetString("gcBWCurveNotSave") }, Click("btnUcGCRename", Dialogs.Type("Goose")).Messages);
            Assert.Equal(new[] { "Broiler", "Duck", "Layer" }, List.Items.Cast<string>());
            Assert.False(File.Exists(CurveFile("Goose")));
        }

        [Fact]
        public void CurvesWithDayBwOrAgeWHeadersAreImportedAndSavedOthersRefused()
        {
            Open();
            string dayBw = Path.Combine(Work, "Duck.csv");
            File.WriteAllLines(dayBw, new[] { "Day,BW", "0,50", "Notice,duck" });
            string ageW = Path.Combine(Work, "Goose.csv");
            File.WriteAllLines(ageW, new[] { "Age,W", "0,90", "7,300" });
            string withUnits = Path.Combine(Work, "Quail.csv");
            File.WriteAllLines(withUnits, new[] { "Day(d),BW(g)", "0,8" });
            string other = Path.Combine(Work, "Other.csv");
            File.WriteAllLines(other, new[] { "Date,Weight", "0,90" });

            // The curve name comes from the file name, and the file under WeightCurve is checked
            // only after Save.
            Assert.Equal(new[] { FrmMain.resManager.GetString("gcBWCurveImportSuccessfully") }, Click("btnUcGCBWCurveImport", Dialogs.Files(dayBw)).Messages);
            Click("btnUcGCSaveList");
            Assert.Equal(new[] { "Day,BW", "0,50", "Notice,duck" }, Lines(CurveFile("Duck")));

            Click("btnUcGCBWCurveImport", Dialogs.Files(ageW));
            Assert.Equal(new[] { "0,90", "7,300" }, Rows());
            Click("btnUcGCSaveList");
            // An Age,W file is saved under the Day,BW header, with an empty Notice line added
            // because the source had none.
            Assert.Equal(new[] { "Day,BW", "0,90", "7,300", "Notice," }, Lines(CurveFile("Goose")));

            Click("btnUcGCBWCurveImport", Dialogs.Files(withUnits));
            // A header with units in parentheses is accepted as well; only the Date,Weight file is
            // refused.
            Assert.Equal(new[] { "0,8" }, Rows());

            Assert.Equal(new[] { FrmMain.resManager.GetString("gcBWCurveImportError") }, Click("btnUcGCBWCurveImport", Dialogs.Files(other)).Messages);
            Assert.Equal(new[] { "Broiler", "Duck", "Goose", "Quail" }, List.Items.Cast<string>());
        }

        [Fact]
        public void TemplateIsCopiedIntoTheChosenFolder()
        {
            Open();
            string folder = Path.Combine(Work, "out");
            // The folder under Work is chosen through the FolderBrowserDialog, and template.csv
            // from Storage must arrive there byte for byte.
            Assert.Equal(new[] { FrmMain.resManager.GetString("wcPoultrySave") }, Click("btnUcGCTemplateDownload", Dialogs.Folder(folder)).Messages);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Storage, "template.csv")), File.ReadAllBytes(Path.Combine(folder, "template.csv")));
        }
    }
}
