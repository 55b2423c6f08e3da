using System.Collections.Generic;
using System.IO;
using FenlaLia.AtemschutzVerwaltung.v1.Infrastructure;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// Internet settings of the system information, kept as name/value pairs in Internet.xml in the data folder
    /// (the format of the program's Einstellungen.xml; a file of its own, since the program saves that one as a whole).
    /// </summary>
    internal class InternetSettings
    {
        private readonly Dictionary<string, string> values = SettingsFile.Load(FileName);

        private static string FileName
        {
            get { return Path.Combine(SystemEx.GetDataDirectory(), "Internet.xml"); }
        }

        /// <summary>Whether the program may use the internet (on unless set to False).</summary>
        public bool InternetAccess
        {
            get { return Get("InternetAccess", bool.TrueString) != bool.FalseString; }
        }

        /// <summary>The system data of the last successful sending.</summary>
        public string LastInternetSuccess
        {
            get { return Get("LastInternetSuccess", null); }
            set { values["LastInternetSuccess"] = value; }
        }

        /// <summary>The address of the system-information web service.</summary>
        public string OperatingSystemLogUrl
        {
            get { return Get("OperatingSystemLogUrl", "http://127.0.0.1:8765/OperatingSystemLog.asmx"); }
        }

        private string Get(string name, string defaultValue)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : defaultValue;
        }

        public void Save()
        {
            SettingsFile.Save(FileName, values);
        }
    }
}
