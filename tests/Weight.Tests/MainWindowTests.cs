/*
 * Opens the main window and presses each navigation button in turn, checking that exactly one
 * screen in panelMain is visible after each press. The watcher answers nothing, so any message box
 * gets its first button and shows up in Messages.
 */
using System.Windows.Forms;
using Xunit;

namespace Weight.Tests
{
    public class MainWindowTests : TestEnv
    {
        [Fact]
        public void EachScreenOpensFromItsButtonAlone()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                FrmMain main = new FrmMain();
                main.Show();
                // DoEvents lets pending window messages run so the start screen is shown before
                // the check.
                Application.DoEvents();
                Assert.True(Field<UCImportData>(main, "ucImportData").Visible);
                string[,] screens =
                {
                    { "btnWeightCalculate", "ucWeightCalculate" },
                    { "btnStatisticalAnalysis", "ucStatisticalAnalysis" },
                    { "btnGrowthCurve", "ucGrowthCurve" },
                    { "btnSetting", "ucSetting" },
                    { "btnImportData", "ucImportData" },
                };
                for (int i = 0; i < screens.GetLength(0); i++)
                {
                    Field<Button>(main, screens[i, 0]).PerformClick();
                    Application.DoEvents();
                    Panel panel = Field<Panel>(main, "panelMain");
                    Control shown = Field<UserControl>(main, screens[i, 1]);
                    foreach (Control screen in panel.Controls)
                    {
                        Assert.Equal(screen == shown, screen.Visible);
                    }
                }
                // After all five presses the panel still holds five screens, none added on the
                // way.
                Assert.Equal(5, Field<Panel>(main, "panelMain").Controls.Count);
                Assert.Empty(dialogs.Messages);
                Assert.Empty(Errors);
            }
        }
    }
}
