/*
 * Hosts the program's screens in one window. The static resManager is chosen once, when the type
 * is first used, from LanguageConfig. The five screens are created together with the form, and
 * ShowScreen docks each one into panelMain the first time it is chosen and then makes only that
 * screen visible. The buttons wired in the designer each call ShowScreen, and the import screen
 * shows at start.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Connections;

namespace Weight
{
    /// <summary>
    /// The main window: one button per screen and a panel in which the chosen screen shows. Each
    /// screen is created once and kept; choosing one shows it and hides the others.
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The strings of the language that LanguageConfig names, zh-CN when unset.
        /// </summary>
        public static ResourceManager resManager = GetResourceManager(new AppconfigHelper().ValueItem("LanguageConfig"));

        /// <summary>
        /// All screens are built up front, even ones never opened, and they keep their state while
        /// hidden.
        /// </summary>
        private readonly UCImportData ucImportData = new UCImportData();
        private readonly UCWeightCalculate ucWeightCalculate = new UCWeightCalculate();
        private readonly UCStatisticalAnalysis ucStatisticalAnalysis = new UCStatisticalAnalysis();
        private readonly UCGrowthCurve ucGrowthCurve = new UCGrowthCurve();
        private readonly UCSetting ucSetting = new UCSetting();

        public FrmMain()
        {
            InitializeComponent();
            // panelMain exists only after InitializeComponent, so ShowScreen has to follow it.
            ShowScreen(ucImportData);
        }

        /// <summary>
        /// The names are matched exactly: "zh-TW" and "en-US" select their resources, while null or
        /// any other value gives zh-CN.
        /// </summary>
        private static ResourceManager GetResourceManager(string language)
        {
            switch (language)
            {
                case "zh-TW":
                    return Resources.Resourcezh_TW.ResourceManager;
                case "en-US":
                    return Resources.Resourceen_US.ResourceManager;
                default:
                    return Resources.Resourcezh_CN.ResourceManager;
            }
        }

        private void ShowScreen(UserControl screen)
        {
            // The screen is added only on first use, so the panel never holds it twice.
            if (!panelMain.Controls.Contains(screen))
            {
                screen.Dock = DockStyle.Fill;
                panelMain.Controls.Add(screen);
            }
            // Every control in the panel is visited, so earlier screens are hidden and only the
            // chosen one shows.
            foreach (Control control in panelMain.Controls)
            {
                control.Visible = control == screen;
            }
        }

        private void BtnImportData_Click(object sender, EventArgs e)
        {
            ShowScreen(ucImportData);
        }

        private void BtnWeightCalculate_Click(object sender, EventArgs e)
        {
            ShowScreen(ucWeightCalculate);
        }

        private void BtnStatisticalAnalysis_Click(object sender, EventArgs e)
        {
            ShowScreen(ucStatisticalAnalysis);
        }

        private void BtnGrowthCurve_Click(object sender, EventArgs e)
        {
            ShowScreen(ucGrowthCurve);
        }

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            ShowScreen(ucSetting);
        }
    }
}
