using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Connections;

namespace Weight
{
    static class Program
    {
        /// <summary>
        /// The UI culture is set from LanguageConfig (zh-CN when unset) before any form is made, so
        /// the screens' ComponentResourceManager picks the matching resx.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string language = new AppconfigHelper().ValueItem("LanguageConfig") ?? "zh-CN";
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
