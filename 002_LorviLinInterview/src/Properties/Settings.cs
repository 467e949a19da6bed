using System.Configuration;

namespace LorviLin.Interview.Properties
{
    /// <summary>
    /// The program's settings, read from its config file (App.config); the defaults below match it.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// ODBC connection string up to the DSN's name; a space and FourDigitYear complete the name.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("DSN=LorviLin")]
        public string LorviLinDSN
        {
            get { return (string)this["LorviLinDSN"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("DSN=LorviLinTraining")]
        public string LorviLinTrainingDSN
        {
            get { return (string)this["LorviLinTrainingDSN"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2026")]
        public string FourDigitYear
        {
            get { return (string)this["FourDigitYear"]; }
        }

        /// <summary>
        /// {0} is the zip; the columns are zip, city and state, in that order.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("SELECT zip, city, state FROM zipcode WHERE zip = '{0}'")]
        public string ZipCodeGetSQL
        {
            get { return (string)this["ZipCodeGetSQL"]; }
        }

        /// <summary>
        /// {0} is the city, {1} the state and {2} the zip.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("INSERT INTO zipcode (city, state, zip) VALUES ('{0}', '{1}', '{2}')")]
        public string ZipCodeInsertSQL
        {
            get { return (string)this["ZipCodeInsertSQL"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("UPDATE zipcode SET city = '{0}', state = '{1}' WHERE zip = '{2}'")]
        public string ZipCodeUpdateSQL
        {
            get { return (string)this["ZipCodeUpdateSQL"]; }
        }
    }
}
