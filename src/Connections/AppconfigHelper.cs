using System.Configuration;

namespace Connections
{
    /// <summary>
    /// Reads and writes the appSettings of the program's own config file (Weight.exe.config).
    /// Every change is saved to disk at once, so the next start reads it.
    /// </summary>
    public class AppconfigHelper
    {
        private readonly Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        public bool ExistItem(string key)
        {
            return config.AppSettings.Settings[key] != null;
        }

        //不存在时返回 null
        public string ValueItem(string key)
        {
            return config.AppSettings.Settings[key]?.Value;
        }

        public void ModifyItem(string key, string value)
        {
            config.AppSettings.Settings[key].Value = value;
            Save();
        }

        public void AddItem(string key, string value)
        {
            config.AppSettings.Settings.Add(key, value);
            Save();
        }

        private void Save()
        {
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
