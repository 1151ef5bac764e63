using System;
using System.IO;

using TotalControlLite.Helpers;

namespace TotalControlLite.Model
{
    /// <summary>
    /// The settings file. Both parts are never null, after construction or after Load.
    /// </summary>
    public class Settings : PersistableObject
    {
        private CashDrawerSettings _cashDrawerSettings = new CashDrawerSettings();
        private SystemSettings _systemSettings = new SystemSettings();


        #region Properties

        public CashDrawerSettings CashDrawerSettings
        {
            get { return _cashDrawerSettings; }
            set { _cashDrawerSettings = value; }
        }

        public SystemSettings SystemSettings
        {
            get { return _systemSettings; }
            set { _systemSettings = value; }
        }

        #endregion


        #region functions

        /// <summary>
        /// Full path of the settings file in the tool's folder under the user's application data.
        /// The folder is made where it is missing. Gives string.Empty where the path can't be had
        /// or the folder can't be made.
        /// </summary>
        public static string GetConfigPath()
        {
            try
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
                if (appData == string.Empty)
                {
                    return string.Empty;
                }

                string folder = Path.Combine(appData, "TotalControlLite");
                Directory.CreateDirectory(folder);
                return Path.Combine(folder, "Settings.xml");
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
