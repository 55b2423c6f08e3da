/*
 * Reads and writes a flat XML settings file as a string dictionary. Load returns an empty
 * dictionary when the file is missing. Save rebuilds the whole document from the dictionary and
 * overwrites the file, so a key left out of the dictionary disappears from the file.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace FenlaLia.AtemschutzVerwaltung.v1.Infrastructure
{
    /// <summary>
    /// A settings file: name/value pairs as &lt;Einstellungen&gt;&lt;Einstellung name="" value=""/&gt;...&lt;/Einstellungen&gt;.
    /// </summary>
    public static class SettingsFile
    {
        /// <summary>The pairs of the file; none when the file does not exist.</summary>
        public static Dictionary<string, string> Load(string path)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (File.Exists(path))
            {
                XmlDocument document = new XmlDocument();
                document.Load(path);
                foreach (XmlElement element in document.DocumentElement.ChildNodes)
                {
                    // If a name appears twice, the later entry wins. A missing attribute comes
                    // back as an empty string rather than null.
                    values[element.GetAttribute("name")] = element.GetAttribute("value");
                }
            }
            return values;
        }

        /// <summary>Writes the pairs that have a value.</summary>
        public static void Save(string path, IDictionary<string, string> values)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Einstellungen");
            document.AppendChild(root);
            foreach (KeyValuePair<string, string> pair in values)
            {
                // Pairs with a null value are not written, so after a reload their key is absent
                // instead of holding null.
                if (pair.Value != null)
                {
                    XmlElement element = document.CreateElement("Einstellung");
                    element.SetAttribute("name", pair.Key);
                    element.SetAttribute("value", pair.Value);
                    root.AppendChild(element);
                }
            }
            // Replaces the existing file completely.
            document.Save(path);
        }
    }
}
