/*
 * Gives typed access to the application's settings through one shared, synchronized instance. It
 * holds a per-user flag that can be saved, and the web-service address from which each new
 * recognition proxy takes its Url.
 */
using System.Configuration;

namespace SplitThis.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the new instance so that reads and writes of settings from several
        /// threads are serialized; Default hands out this one object.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Set once the user has declined, or been told of, the test of the Pro version.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IgnoreTestMessage
        {
            get { return (bool)this["IgnoreTestMessage"]; }
            set { this["IgnoreTestMessage"] = value; }
        }

        /// <summary>
        /// An application-scoped value cannot be saved by the application, so no setter is given.
        /// The indexer still changes the address for the running process, as the free-form tests do
        /// before any proxy exists.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost/SplitThisService/Service.asmx")]
        public string SplitThis_de_valreza_server01_Service
        {
            get { return (string)this["SplitThis_de_valreza_server01_Service"]; }
        }
    }
}
