/*
 * Keeps the program's settings in static fields and exposes them as static properties whose
 * setters write the whole configuration back to disk at once. The static constructor loads the XML
 * file in the common application data folder if it exists. Otherwise it migrates the legacy
 * Feuerwehr.xml and Datenbank.xml from an Einstellungen folder, and each of those is deleted once
 * it has been read. Speichern writes every field to a temporary file and then swaps it in. A
 * re-entry flag stops the nested save that the InstallationId getter would start while a save is
 * in progress.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using FenlaLia.AtemschutzVerwaltung.v1.Enumerationen;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen 
{
    /// <summary>
    /// Klasse zum auslesen der XML Kofigurationsdateien
    /// </summary>
    public partial class Konfiguration
    {
        #region Variablen
        /// <summary>
        /// Set true by the static constructor when neither the configuration file nor a legacy
        /// Feuerwehr.xml is found; a successful Speichern clears it.
        /// </summary>
        private static bool isEmpty = false;
        private static Guid installationId = Guid.Empty;
        private static string feuerwehrBezeichnung = "";
        private static string atemschutzVerantwortlicher = "";
        private static AutoUpdateKonfiguration autoUpdate = AutoUpdateKonfiguration
            .Automatisch;
        private static string autoUpdateIgnoreVersion = "";
        private static string osLogInfo = "";
        private static bool vitaldaten = false;
        private static bool gueltigkeit12Monate = true;
        private static bool csaAlsPa = false;
        private static bool adressdatenOptional = true;
        private static string datenbankServer = ".";
        private static string datenbankInstanz = "Atemschutz";
        private static string datenbankDatenbank = "Atemschutzverwaltung";
        /// <summary>
        /// A runtime-only database name: Speichern never writes it, and its setter does not save,
        /// so it lasts only for the current process.
        /// </summary>
        private static string datenbankDatenbankOverride = null;
        #endregion
        /// <summary>
        /// True while Speichern runs, so that a property getter or setter called during a save does
        /// not start a second, nested save.
        /// </summary>
        private static bool speichernLock = false;

        public static bool IsEmpty { get { return isEmpty; } }
        /// <summary>
        /// Created lazily: the first read with an empty id makes a new Guid and saves it, so later
        /// reads return the same value.
        /// </summary>
        public static Guid InstallationId 
        { 
            get 
            {
                if(installationId == Guid.Empty)
                {
                    installationId = Guid.NewGuid();
                    Speichern();
                }

                return installationId; 
            } 
        }
        /// <summary>
        /// Each setter rewrites the whole file immediately, so setting several properties in a row
        /// saves once per property.
        /// </summary>
        public static string FeuerwehrBezeichnung { get { return feuerwehrBezeichnung; } set { feuerwehrBezeichnung = value; Speichern(); } }
        public static string AtemschutzVerantwortlicher { get { return atemschutzVerantwortlicher; } set { atemschutzVerantwortlicher = value; Speichern(); } }
        public static AutoUpdateKonfiguration AutoUpdate { get { return autoUpdate; } set { autoUpdate = value; Speichern(); } }
        public static string AutoUpdateIgnoreVersion { get { return autoUpdateIgnoreVersion; } set { autoUpdateIgnoreVersion = value; Speichern(); } }
        public static string OsLogInfo { get { return osLogInfo; } set { osLogInfo = value; Speichern(); } }
        public static bool Vitaldaten { get { return vitaldaten; } set { vitaldaten = value; Speichern(); } }
        public static bool Gueltigkeit12Monate { get { return gueltigkeit12Monate; } set { gueltigkeit12Monate = value; Speichern(); } }
        public static bool CsaAlsPa { get { return csaAlsPa; } set { csaAlsPa = value; Speichern(); } }
        public static bool AdressdatenOptional { get { return adressdatenOptional; } set { adressdatenOptional = value; Speichern(); } }
        public static string DatenbankName
        {
            // An override of null or "" falls back to the stored name.
            get { return string.IsNullOrEmpty(datenbankDatenbankOverride)
                ? datenbankDatenbank
                : datenbankDatenbankOverride;
            }
            set { datenbankDatenbankOverride = value; }
        }
        /// <summary>
        /// Uses Windows authentication. With the defaults this gives
        /// database=Atemschutzverwaltung;server=.\Atemschutz, where "." is the local machine.
        /// </summary>
        public static string ConnectionString { get { return "Persist Security Info=False;Integrated Security=SSPI;database=" + DatenbankName + ";server=" + datenbankServer + "\\" + datenbankInstanz + ";Connect Timeout=10"; } }
        public static string ConnectionStringMaster { get { return "Persist Security Info=False;Integrated Security=SSPI;database=master;server=" + datenbankServer + "\\" + datenbankInstanz + ";Connect Timeout=10"; } }
        public static string ViewAktive { get { return "Traeger_Uebersicht"; } }
        /// <summary>
        /// With gueltigkeit12Monate true and csaAlsPa false this gives "Traeger_Tauglichkeit12_PA";
        /// with both true it gives "Traeger_Tauglichkeit12_PA_Mit_CSA".
        /// </summary>
        public static string ViewPA { get { return "Traeger_Tauglichkeit" + (gueltigkeit12Monate ? "12" : "") + "_PA" + (csaAlsPa ? "_Mit_CSA" : ""); } }
        /// <summary>
        /// Built the same way as ViewPA; with both flags false it gives "Traeger_Tauglichkeit_CSA".
        /// </summary>
        public static string ViewCSA { get { return "Traeger_Tauglichkeit" + (gueltigkeit12Monate ? "12" : "") + "_CSA" + (csaAlsPa ? "_Mit_CSA" : ""); } }

        // Konstruktor zum laden der XML Dateien in die Variablen
        static Konfiguration() 
        {
            // Once the current file exists the method returns here, so the legacy files below are
            // ignored from then on.
            if (File.Exists(Application.CommonAppDataPath + "\\" + CommandLineArgs.ConfigFileName))
            {
                LadeKonfiguration(Application.CommonAppDataPath + "\\" + CommandLineArgs.ConfigFileName);
                return;
            }

            // Einmalig altes Einstellungsverzeichnis auswerten
            if (File.Exists(Application.StartupPath + "\\Einstellungen\\Feuerwehr.xml"))
                LadeFeuerwehrXml(Application.StartupPath + "\\Einstellungen\\Feuerwehr.xml");
            else if (File.Exists(Application.StartupPath + "\\..\\Zentrale Atemschutzverwaltung\\Einstellungen\\Feuerwehr.xml"))
                LadeFeuerwehrXml(Application.StartupPath + "\\..\\Zentrale Atemschutzverwaltung\\Einstellungen\\Feuerwehr.xml");
            else
                isEmpty = true;

            // Runs whatever happened with Feuerwehr.xml. Its Speichern also clears isEmpty, so
            // finding only Datenbank.xml still counts as configured.
            if (File.Exists(Application.StartupPath + "\\Einstellungen\\Datenbank.xml"))
                LadeDatenbankXml(Application.StartupPath + "\\Einstellungen\\Datenbank.xml");
            else if (File.Exists(Application.StartupPath + "\\..\\Zentrale Atemschutzverwaltung\\Einstellungen\\Datenbank.xml"))
                LadeDatenbankXml(Application.StartupPath + "\\..\\Zentrale Atemschutzverwaltung\\Einstellungen\\Datenbank.xml");
        }

        /// <summary>
        /// Returns defaultValue for null, empty or whitespace-only input. Convert.ToBoolean accepts
        /// only "true"/"false" in any letter case, so a value such as "1" throws and also falls
        /// back to defaultValue.
        /// </summary>
        private static bool TryGetBooleanAttribute(string attribute, bool defaultValue)
        {
            try
            {
                if (attribute == null || attribute.Trim().Equals(string.Empty))
                    return defaultValue;

                return Convert.ToBoolean(attribute);
            }
            catch { return defaultValue; }
        }
        /// <summary>
        /// Laed die Feuerwehr.XML
        /// und speichert diese als \Common Application Data\Konfiguration.xml
        /// nachdem sie geloescht wurde
        /// </summary>
        private static void LadeFeuerwehrXml(string filename)
        {
            try
            {
                string NodeNow = "";
                // Tracks the most recently opened element and assigns the next text node to it,
                // e.g. <feuerwehr>FF Musterstadt</feuerwehr> sets FeuerwehrBezeichnung.
                XmlTextReader myReader = new XmlTextReader(filename);
                // With no resolver the reader does not fetch external DTDs or entities referenced
                // by the file.
                myReader.XmlResolver = null;
                while (myReader.Read())
                {
                    if (myReader.NodeType == XmlNodeType.Element)
                    {
                        NodeNow = myReader.Name;
                    }

                    if (myReader.NodeType == XmlNodeType.Text)
                    {
                        switch (NodeNow)
                        {
                            case "feuerwehr":
                                // Goes through the property setter, so each recognised value
                                // already saves the new configuration file during migration.
                                FeuerwehrBezeichnung = myReader.Value; break;
                            case "verantwortlicher":
                                AtemschutzVerantwortlicher = myReader.Value; break;
                            case "autoupdate":
                                try
                                {
                                    int autoupdateValue = Convert.ToInt32(myReader.Value);
                                    // The legacy file stores numbers: 2 means Deaktiviert and 1
                                    // means Manuell. Any other number, or text that does not
                                    // parse, means Automatisch.
                                    if (autoupdateValue == 2)
                                        AutoUpdate = AutoUpdateKonfiguration.Deaktiviert;
                                    else if (autoupdateValue == 1)
                                        AutoUpdate = AutoUpdateKonfiguration.Manuell;
                                    else
                                        AutoUpdate = AutoUpdateKonfiguration.Automatisch;
                                }
                                catch { AutoUpdate = AutoUpdateKonfiguration.Automatisch; }
                                break;
                        }
                    }
                }
                myReader.Close();

                // Deleted only after a complete read, so the migration happens once. A file
                // without recognised values is deleted without anything being saved.
                File.Delete(filename);
            }
            catch { /* Version 1.1.0.0 Vielleicht gibt's die Datei ja wirklich nicht */ }
        }

        /// <summary>
        /// Laed die Datenbank.XML
        /// und speichert sie als \Common Application Data\Konfiguration.xml
        /// nachdem sie geloescht wurde
        /// </summary>
        private static void LadeDatenbankXml(string filename)
        {
            try
            {
                string NodeNow = "";
                XmlTextReader myReader = new XmlTextReader(filename);
                myReader.XmlResolver = null;
                while (myReader.Read())
                {
                    if (myReader.NodeType == XmlNodeType.Element)
                    {
                        NodeNow = myReader.Name;
                    }

                    if (myReader.NodeType == XmlNodeType.Text)
                    {
                        switch (NodeNow)
                        {
                            // Writes the field directly rather than through a property, so nothing
                            // is saved until the explicit Speichern below.
                            case "server": datenbankServer = myReader.Value; break;
                        }
                    }
                }
                myReader.Close();

                File.Delete(filename);
            }
            catch { return; /* Version 1.1.0.0 Vielleicht gibt's die Datei ja wirklich nicht */ }
            // Reached only when reading and deleting succeeded, because the catch block returns
            // early.
            Speichern();
        }

        /// <summary>
        /// Speichert die Konfiguration als xml Datei
        /// im gemeinsamen Anwendungsdatenverzeichnis
        /// </summary>
        public static void Speichern() 
        {
            // A nested call returns without writing; the outer call writes the current values of
            // all fields.
            if (speichernLock)
                return; // Rekursionsschutz

            // Vermeide Rekursion
            speichernLock = true;
            try
            {
            // Writing to a separate .tmp file leaves the existing configuration intact if writing
            // fails partway. The exception then propagates, and the finally block still releases
            // the lock.
            XmlTextWriter writer = new XmlTextWriter(Application.CommonAppDataPath + "\\" + CommandLineArgs.ConfigFileName + ".tmp", System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            // Writes an XML declaration with standalone="yes".
            writer.WriteStartDocument(true);
            writer.WriteStartElement("konfiguration");
            // If the id is still empty, the getter creates it here; its own Speichern call returns
            // at once because the lock is set, and the new id is written by this call.
            writer.WriteAttributeString("installation", InstallationId.ToString());

            writer.WriteStartElement("feuerwehr");
            writer.WriteAttributeString("bezeichnung", feuerwehrBezeichnung);
            writer.WriteAttributeString("verantwortlicher", atemschutzVerantwortlicher);
            writer.WriteEndElement();

            writer.WriteStartElement("autoupdate");
            // Stores the enum name, for example "Automatisch", rather than the numbers used by the
            // legacy file.
            writer.WriteAttributeString("status", autoUpdate.ToString());
            writer.WriteAttributeString("osloginfo", osLogInfo.Trim());
            writer.WriteEndElement();

            writer.WriteStartElement("einstellungen");
            writer.WriteAttributeString("vitaldaten", vitaldaten.ToString());
            writer.WriteAttributeString("adressdaten", adressdatenOptional.ToString());
            writer.WriteAttributeString("gueltigkeit12", gueltigkeit12Monate.ToString());
            writer.WriteAttributeString("csaalspa", csaAlsPa.ToString());
            writer.WriteAttributeString("autoupdateignore", autoUpdateIgnoreVersion);
            writer.WriteEndElement();

            writer.WriteStartElement("datenbank");
            // Database attributes are left out when they equal the built-in defaults ".",
            // "Atemschutz" and "Atemschutzverwaltung", so a reader must fall back to those values
            // when an attribute is missing.
            if(datenbankServer != ".") writer.WriteAttributeString("server", datenbankServer);
            if (datenbankInstanz != "Atemschutz") writer.WriteAttributeString("instanz", datenbankInstanz);
            if (datenbankDatenbank != "Atemschutzverwaltung") writer.WriteAttributeString("datenbank", datenbankDatenbank);
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.Close();

            // File.Move throws if the target already exists, so the old file is removed first.
            if (File.Exists(Application.CommonAppDataPath + "\\" + CommandLineArgs.ConfigFileName))
                File.Delete(Application.CommonAppDataPath + "\\" + CommandLineArgs.ConfigFileName);

            File.Move(Application.CommonAppDataPath + "\\" + CommandLineArgs.ConfigFileName + ".tmp", Application.CommonAppDataPath + "\\" + CommandLineArgs.ConfigFileName);

            // Reached only after the new file is in place.
            isEmpty = false;
            }
            finally
            {
            speichernLock = false;
            }
        }
    }
}
