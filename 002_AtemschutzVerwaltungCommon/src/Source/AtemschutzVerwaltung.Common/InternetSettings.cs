using System.Collections.Generic;
using System.IO;
using System.Xml;
using FenlaLia.AtemschutzVerwaltung.v1.Infrastructure;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// Internet settings of the system information, kept as name/value pairs in Internet.xml in the data folder
    /// (the format of the program's Einstellungen.xml; a file of its own, since the program saves that one as a whole).
    /// </summary>
    internal class InternetSettings
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        private static string FileName
        {
            get { return Path.Combine(SystemEx.GetDataDirectory(), "Internet.xml"); }
        }

        public InternetSettings()
        {
            if (File.Exists(FileName))
            {
                XmlDocument document = new XmlDocument();
                document.Load(FileName);
                foreach (XmlElement element in document.DocumentElement.ChildNodes)
                {
                    values[element.GetAttribute("name")] = element.GetAttribute("value");
                }
            }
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
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Einstellungen");
            document.AppendChild(root);
            foreach (KeyValuePair<string, string> pair in values)
            {
                XmlElement element = document.CreateElement("Einstellung");
                element.SetAttribute("name", pair.Key);
                element.SetAttribute("value", pair.Value);
                root.AppendChild(element);
            }
            document.Save(FileName);
        }
    }
}
