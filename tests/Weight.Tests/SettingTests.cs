/*
 * Checks the Settings screen: the breed list rewritten in Storage/Breed.txt, the run parameters
 * and language saved through AppconfigHelper, and how UCWeightCalculate picks them up. Saving
 * parameters or a language ends in Application.Restart, so ClickUpToRestart answers the
 * confirmation with Yes and expects the exception the host throws in place of a restart. The last
 * test starts the program in a separate AppDomain whose config selects English, and returns the
 * texts it reads from the window and its dialogs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Connections;
using Xunit;

namespace Weight.Tests
{
    public class SettingTests : TestEnv
    {
        /// <summary>
        /// The file is read again on each access, so it reflects the latest rewrite.
        /// </summary>
        private string[] Breeds => File.ReadAllLines(Path.Combine(Storage, "Breed.txt"));

        private static string[] Parameters(UCSetting screen)
        {
            // The order is interface, method, minimum valid count, age start, start time, end
            // time; a combo with nothing selected gives null.
            return new[]
            {
                Field<ComboBox>(screen, "cmbInterface").SelectedItem?.ToString(),
                Field<ComboBox>(screen, "cmbMethod").SelectedItem?.ToString(),
                Field<TextBox>(screen, "txtBoxMinValidNum").Text,
                Field<ComboBox>(screen, "cmbAgeStart").SelectedItem?.ToString(),
                Field<DateTimePicker>(screen, "dTPickerUCSettingStartTime").Value.ToString("HH:mm:ss"),
                Field<DateTimePicker>(screen, "dTPickerUCSettingEndTime").Value.ToString("HH:mm:ss"),
            };
        }

        /// <summary>Clicks a control whose handler ends in Application.Restart: in the test host
        /// (no entry assembly) Mono throws NotSupportedException there instead of restarting.</summary>
        private static void ClickUpToRestart(Action click)
        {
            // The expected exception depends on there being no entry assembly, so this is checked
            // first.
            Assert.Null(Assembly.GetEntryAssembly());
            // Yes answers the confirmation box that the click opens before saving.
            using (new Dialogs(Dialogs.Click("Yes")))
            {
                Assert.Throws<NotSupportedException>(click);
            }
        }

        [Fact]
        public void AddedAndDeletedBreedsRewriteTheFileAndWeightCalculateFollows()
        {
            // The main window is needed because the Weight Calculate breed combo must follow the
            // breed list, and it refreshes when its button is pressed.
            FrmMain main = new FrmMain();
            main.Show();
            UCSetting screen = Field<UCSetting>(main, "ucSetting");
            Field<Button>(main, "btnSetting").PerformClick();
            using (new Dialogs(Dialogs.Type("BB")))
            {
                Field<Button>(screen, "btnfrmSettingBreedAdd").PerformClick();
            }
            Assert.Equal(new[] { "AA", "BB" }, Breeds);
            ComboBox calculateBreeds = Field<ComboBox>(Field<UCWeightCalculate>(main, "ucWeightCalculate"), "cmbUcWCBreed");
            Field<Button>(main, "btnWeightCalculate").PerformClick();
            Assert.Equal(new[] { "AA", "BB" }, calculateBreeds.Items.Cast<string>());

            Field<Button>(main, "btnSetting").PerformClick();
            Field<ListBox>(screen, "lbfrmSettingBreed").SelectedItem = "AA";
            // The answers are used in order: Yes for the delete confirmation, then CC for the Add
            // input dialog opened by the next click.
            using (new Dialogs(Dialogs.Click("Yes"), Dialogs.Type("CC")))
            {
                Field<Button>(screen, "btnfrmSettingBreedDelete").PerformClick();
                Field<Button>(screen, "btnfrmSettingBreedAdd").PerformClick();
            }
            Assert.Equal(new[] { "BB", "CC" }, Breeds);
            Field<Button>(main, "btnWeightCalculate").PerformClick();
            Assert.Equal(new[] { "BB", "CC" }, calculateBreeds.Items.Cast<string>());
            Assert.Empty(Errors);
        }

        [Fact]
        public void EmptyBreedDoesNothingRepeatedOneIsRefusedAndTheLastStays()
        {
            UCSetting screen = Show(new UCSetting());
            Button add = Field<Button>(screen, "btnfrmSettingBreedAdd");
            Field<ListBox>(screen, "lbfrmSettingBreed").SelectedItem = "AA";
            // Queue trace: the empty name shows nothing; AA is refused, and OK closes that box;
            // Yes confirms the delete; OK closes the sBreedLeft refusal for the last breed. That
            // gives three messages.
            using (Dialogs dialogs = new Dialogs(Dialogs.Type(""), Dialogs.Type("AA"), Dialogs.Click("OK"), Dialogs.Click("Yes"), Dialogs.Click("OK")))
            {
                add.PerformClick();
                add.PerformClick();
                Field<Button>(screen, "btnfrmSettingBreedDelete").PerformClick();
                Assert.Equal(new[] { "[AA]" + FrmMain.resManager.GetString("sBreedRepeat"), FrmMain.resManager.GetString("sBreedDel"), FrmMain.resManager.GetString("sBreedLeft") }, dialogs.Messages);
            }
            Assert.Equal(new[] { "AA" }, Breeds);
            Assert.Equal(new[] { "AA" }, Field<ListBox>(screen, "lbfrmSettingBreed").Items.Cast<string>());
        }

        [Fact]
        public void ParametersShownFromSettingsAreSavedAfterConfirmingAndUsedByWeightCalculate()
        {
            UCSetting screen = Show(new UCSetting());
            Field<TabControl>(screen, "tcUcSetting").SelectedTab = Field<TabPage>(screen, "tParameter");
            // These are the values shown when the config holds no saved parameters.
            Assert.Equal(new[] { "VS2012", "3", "100", "0", "00:00:00", "00:00:00" }, Parameters(screen));
            Field<ComboBox>(screen, "cmbMethod").SelectedItem = "1";
            Field<TextBox>(screen, "txtBoxMinValidNum").Text = "50";
            Field<ComboBox>(screen, "cmbAgeStart").SelectedItem = "1";
            // Only the time of day is compared, so the date part of Today does not matter.
            Field<DateTimePicker>(screen, "dTPickerUCSettingStartTime").Value = DateTime.Today.AddHours(8);
            Field<DateTimePicker>(screen, "dTPickerUCSettingEndTime").Value = DateTime.Today.AddHours(18.5);
            ClickUpToRestart(Field<Button>(screen, "btnParameterSave").PerformClick);

            Assert.Equal(new[] { "VS2012", "1", "50", "1", "08:00:00", "18:30:00" }, Parameters(Show(new UCSetting())));
            UCWeightCalculate calculate = new UCWeightCalculate();
            // A new UCWeightCalculate reads the saved values into typed fields: method as a byte,
            // the minimum count as an int, and the times as strings.
            Assert.Equal(new object[] { "VS2012", (byte)1, 50, "1", "08:00:00", "18:30:00" }, new object[]
            {
                Field<string>(calculate, "iCalculate"), Field<byte>(calculate, "cMethod"), Field<int>(calculate, "nMinValidNum"),
                Field<string>(calculate, "AgeStartWith"), Field<string>(calculate, "StartTime"), Field<string>(calculate, "EndTime"),
            });
        }

        [Fact]
        public void EndBeforeStartShowsTheNoticeAndDecliningSavesNothing()
        {
            UCSetting screen = Show(new UCSetting());
            Field<TabControl>(screen, "tcUcSetting").SelectedTab = Field<TabPage>(screen, "tParameter");
            Label notice = Field<Label>(screen, "lblParaTimeStartEndNotice");
            Button save = Field<Button>(screen, "btnParameterSave");
            // End is set first so that start then becomes later than end (10:00 after 09:00),
            // which shows the notice and disables save.
            Field<DateTimePicker>(screen, "dTPickerUCSettingEndTime").Value = DateTime.Today.AddHours(9);
            Field<DateTimePicker>(screen, "dTPickerUCSettingStartTime").Value = DateTime.Today.AddHours(10);
            Assert.True(notice.Visible);
            Assert.False(save.Enabled);

            // Equal start and end times are accepted.
            Field<DateTimePicker>(screen, "dTPickerUCSettingEndTime").Value = DateTime.Today.AddHours(10);
            Assert.False(notice.Visible);
            Assert.True(save.Enabled);
            using (new Dialogs(Dialogs.Click("No")))
            {
                save.PerformClick();
            }
            // Declining the confirmation leaves no StartTime entry in the config.
            Assert.False(new AppconfigHelper().ExistItem("StartTime"));
        }

        [Fact]
        public void ChosenLanguageIsSavedAfterConfirmingAndDecliningKeepsTheCurrentOne()
        {
            UCSetting screen = Show(new UCSetting());
            Assert.True(Field<RadioButton>(screen, "rdbtnUcZH_CN").Checked);
            // Clicking English opens a confirmation, answered Yes by ClickUpToRestart, and the
            // language is saved before the restart throws.
            ClickUpToRestart(Field<RadioButton>(screen, "rdbtnUcEN_US").PerformClick);
            Assert.Equal("en-US", new AppconfigHelper().ValueItem("LanguageConfig"));

            screen = Show(new UCSetting());
            // Declining the switch to zh-TW puts the check back on English and leaves the config
            // value unchanged.
            using (new Dialogs(Dialogs.Click("No")))
            {
                Field<RadioButton>(screen, "rdbtnUcZH_TW").PerformClick();
            }
            Assert.True(Field<RadioButton>(screen, "rdbtnUcEN_US").Checked);
            Assert.False(Field<RadioButton>(screen, "rdbtnUcZH_TW").Checked);
            Assert.Equal("en-US", new AppconfigHelper().ValueItem("LanguageConfig"));
        }

        [Fact]
        public void StartedWithEnglishTheScreensAndMessagesAreInEnglish()
        {
            // FrmMain.resManager is chosen once per process: the start runs in its own AppDomain,
            // whose config file holds LanguageConfig en-US.
            string config = Path.Combine(Work, "Weight.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"LanguageConfig\" value=\"en-US\" /></appSettings></configuration>");
            // The new domain shares the base directory so the same assemblies load, but it reads
            // the English config written above.
            AppDomain domain = AppDomain.CreateDomain("en-US", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // EnglishStart is a MarshalByRefObject, so Run executes inside the new domain and
                // only the string array comes back.
                EnglishStart start = (EnglishStart)domain.CreateInstanceAndUnwrap(typeof(EnglishStart).Assembly.FullName, typeof(EnglishStart).FullName);
                Assert.Equal(new[]
                {
                    "Weight Analysis", "Import Data", "Weight Calculate", "Statistical Analysis", "Growth Curve", "Settings",
                    "Breed", "Parameters", "Language", "Update", "About", "Breeds", "Add", "Delete",
                    "Please enter the breed name", "Breed:", "OK", "Cancel", "Do you want to delete this breed?",
                }, start.Run());
            }
            finally
            {
                // Unloading in finally drops the domain even when the assertion fails.
                AppDomain.Unload(domain);
            }
        }

        /// <summary>Runs Program.Main in its AppDomain and, once the main window is open, reads the
        /// Settings screen and its breed dialogs, then closes the window.</summary>
        public class EnglishStart : MarshalByRefObject
        {
            /// <summary>
            /// Main runs its message loop on a new STA thread, which WinForms needs. A timer
            /// created on that thread before Main polls until FrmMain is open. Join then waits for
            /// the window to close.
            /// </summary>
            public string[] Run()
            {
                List<string> texts = new List<string>();
                Thread thread = new Thread(() =>
                {
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (sender, e) =>
                    {
                        FrmMain main = Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
                        if (main == null)
                        {
                            return;
                        }
                        // The timer is stopped first because the modal dialogs below pump messages
                        // and would otherwise let the tick handler run again.
                        timer.Stop();
                        try
                        {
                            Field<Button>(main, "btnSetting").PerformClick();
                            UCSetting screen = Field<UCSetting>(main, "ucSetting");
                            texts.Add(main.Text);
                            // The five navigation button texts follow the window title, in the
                            // order of the expected array.
                            texts.AddRange(new[] { "btnImportData", "btnWeightCalculate", "btnStatisticalAnalysis", "btnGrowthCurve", "btnSetting" }.Select(b => Field<Button>(main, b).Text));
                            texts.AddRange(Field<TabControl>(screen, "tcUcSetting").TabPages.Cast<TabPage>().Select(p => p.Text));
                            texts.AddRange(new[] { "label1", "btnfrmSettingBreedAdd", "btnfrmSettingBreedDelete" }.Select(c => Field<Control>(screen, c).Text));
                            // This answer records the input dialog's caption and every
                            // non-text-box control text, such as "Breed:", "OK" and "Cancel", then
                            // closes it with its cancel button.
                            Func<Form, bool> readInput = form =>
                            {
                                texts.Add(form.Text);
                                texts.AddRange(form.Controls.OfType<Control>().Where(c => !(c is TextBox)).Select(c => c.Text));
                                ((Button)form.CancelButton).PerformClick();
                                return true;
                            };
                            // The Add click gets readInput, and the Delete confirmation is
                            // answered No, so its question text lands in Messages.
                            using (Dialogs dialogs = new Dialogs(readInput, Dialogs.Click("No")))
                            {
                                Field<Button>(screen, "btnfrmSettingBreedAdd").PerformClick();
                                Field<Button>(screen, "btnfrmSettingBreedDelete").PerformClick();
                                texts.AddRange(dialogs.Messages);
                            }
                        }
                        finally
                        {
                            // Closing the window in finally ends Main's loop so the thread
                            // finishes and Join returns even if reading failed.
                            main.Close();
                        }
                    };
                    timer.Start();
                    // Main is a non-public static method taking no arguments, found by reflection
                    // on the program's own assembly.
                    typeof(FrmMain).Assembly.GetType("Weight.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                // texts is filled on the other thread and is read only after Join has returned.
                return texts.ToArray();
            }
        }
    }
}
