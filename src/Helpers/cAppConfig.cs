/*
 * Reads and writes the application's appSettings and connection strings through
 * System.Configuration. The constructor loads the configuration of the assembly holding this
 * class, and GetAppSetting reads from that loaded copy. The setters instead open the executable's
 * configuration fresh, save it, and refresh the section. So a value saved here reaches
 * GetAppSetting only through a new APPConfig. Connection strings are stored as full OLE DB strings
 * but passed in and out as bare data source paths.
 */
using System;
using System.Configuration;
using System.Data.OleDb;
using System.Windows.Forms;


namespace CRM.Helpers
{
    public class APPConfig
    {
        Configuration config;
        public APPConfig()
        {
            string appname = GetType().Assembly.Location; 

             
            // Any failure to open the file is caught and ignored, leaving config unassigned.
            try
            {
                config = ConfigurationManager.OpenExeConfiguration(appname);

            }
            catch (Exception ex)
            {

              } 

        }

        /// <summary>
        /// Returns string.Empty both when the key is absent and when its value is empty, so callers
        /// cannot tell the two apart.
        /// </summary>
        public string GetAppSetting(string key)
        {

            KeyValueConfigurationElement _element = this.config.AppSettings.Settings[key];
            if (_element != null)
            {
                string _value = _element.Value;

                if (!string.IsNullOrEmpty(_value))
                {
                    return _value;
                }
            }
            return string.Empty;

        }

        public void SetAppSetting(string key,string value)
        {
            Configuration _config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            var _settings = _config.AppSettings;
            string _key = key;
            // Remove then Add replaces an existing key, and the Remove is harmless when the key is
            // new.
            _config.AppSettings.Settings.Remove(_key);
            _config.AppSettings.Settings.Add(_key, value);
            _config.Save(ConfigurationSaveMode.Modified);
            // Refreshing makes later ConfigurationManager.AppSettings reads see the saved value
            // instead of a cached one.
            ConfigurationManager.RefreshSection("appSettings");
        }

        public string GetConnectionString(string key)
        {

            ConnectionStringsSection _settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings;

            for (int i = 0; i < ConfigurationManager.ConnectionStrings.Count; i++)
            {
                ConnectionStringSettings _consettings = _settings.ConnectionStrings[i];
                // Names match after trailing spaces are trimmed on both sides, so "Main " matches
                // "Main".
                if (_consettings.Name.ToString().TrimEnd() == key.TrimEnd())
                {
                    OleDbConnectionStringBuilder _conn = new OleDbConnectionStringBuilder(_consettings.ConnectionString);
                    // Only the data source is returned, so "Provider=X;Data Source=C:\db.accdb"
                    // yields "C:\db.accdb", the same form SetConnectionString accepts.
                    return _conn.DataSource;
                }
            }
            return string.Empty;

        }
         
        public bool SetConnectionString(string key,string value)
        {
            // The caller passes only a path, and the ACE OLE DB provider prefix is added here.
            value =  "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + value;

            ConnectionStringSettings setts = new ConnectionStringSettings(key, value,
                "System.Data.OleDb");
            Configuration _config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            _config.ConnectionStrings.ConnectionStrings.Remove(key);
            _config.ConnectionStrings.ConnectionStrings.Add(setts);

            _config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("ConnectionStrings");
            // The result is always true, because any failure surfaces as an exception instead.
            return true;

        }
    }
}
