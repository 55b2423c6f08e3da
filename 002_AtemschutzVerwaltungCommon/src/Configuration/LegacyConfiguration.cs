/*
 * Builds the application's legacy settings from XML on disk, all within the constructor, and
 * exposes them through read-only properties. The setup file in the data directory is preferred and
 * is read attribute by attribute by HandleConfigFile. Without it, the constructor looks for older
 * files under the program files folder: DoConvert takes the brigade name, the officer and the
 * auto-update mode from element text, and DoConvert2 then takes the server instance name. Exists
 * becomes true only when HandleConfigFile or DoConvert reads a whole document, and IsValid also
 * needs a database name, which only the setup file provides.
 */
using System;
using System.Xml;

namespace FenlaLia.AtemschutzVerwaltung.v1.Configuration
{
    /// <summary>
    /// Callers cannot change any setting after construction, because every public property has a
    /// private setter.
    /// </summary>
    public class LegacyConfiguration
    {
        private string __Filename;
        private bool __Exists = false;
        private Guid __InstallationId;
        private string __FeuerwehrBezeichnung;
        private string __AtemschutzVerantwortlicher;
        private Enumerationen.AutoUpdateKonfiguration __AutoUpdate;
        private bool __OsLog;
        private bool __Vitaldaten;
        private bool __Gueltigkeit12Monate;
        private bool __CsaAlsPa;
        private bool __AdressdatenOptional;
        /// <summary>
        /// These start out empty so that ConnectionString and IsValid still work when no file
        /// supplied a value.
        /// </summary>
        private string MSSqlServer = "";
        private string MSSqlDatabase = "";
        private string MSSqlDatabaseBuffer = "";

        /// <summary>
        /// The defaults are set before any file is read, so any setting missing from the file keeps
        /// them: a new random installation id, empty names, automatic updates, and CsaAlsPa on.
        /// </summary>
        public LegacyConfiguration(string filename)
        {
            this.Filename = System.IO.Path.Combine(Infrastructure.SystemEx.GetDataDirectory(), filename);
            this.__Exists = false;
            this.__InstallationId = System.Guid.NewGuid();
            this.__FeuerwehrBezeichnung = "";
            this.__AtemschutzVerantwortlicher = "";
            this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Automatisch;
            this.__OsLog = false;
            this.__Vitaldaten = false;
            this.__Gueltigkeit12Monate = false;
            this.__CsaAlsPa = true;

            // A setup file found here takes precedence, and the return skips the legacy conversion
            // entirely.
            if (System.IO.File.Exists(this.Filename))
            {
                this.HandleConfigFile(this.Filename);
                return;
            }

            // The two legacy settings files are tried in order, and only the first one found is
            // converted. If neither exists, the object keeps its defaults and Exists stays false.
            string mssqlServerPath = GetMSSqlServerPath();
            if (System.IO.File.Exists(System.IO.Path.Combine(mssqlServerPath, "")))
            {
                this.DoConvert(System.IO.Path.Combine(mssqlServerPath, ""));
            }
            else if (System.IO.File.Exists(System.IO.Path.Combine(mssqlServerPath, "")))
            {
                this.DoConvert(System.IO.Path.Combine(mssqlServerPath, ""));
            }
            else
            {
                return;
            }

            // The server instance file is read only after settings were converted. The first match
            // returns, so the second candidate is read only when the first is absent.
            if (System.IO.File.Exists(System.IO.Path.Combine(mssqlServerPath, "")))
            {
                this.DoConvert2(System.IO.Path.Combine(mssqlServerPath, ""));
                return;
            }

            if (System.IO.File.Exists(System.IO.Path.Combine(mssqlServerPath, "")))
            {
                this.DoConvert2(System.IO.Path.Combine(mssqlServerPath, ""));
            }
        }

        private string Filename
        {
            get { return this.__Filename; }
            set { this.__Filename = value; }
        }

        public bool Exists
        {
            get { return this.__Exists; }
            private set { this.__Exists = value; }
        }

        public Guid InstallationId
        {
            get { return this.__InstallationId; }
            private set { this.__InstallationId = value; }
        }

        public string FeuerwehrBezeichnung
        {
            get { return this.__FeuerwehrBezeichnung; }
            private set { this.__FeuerwehrBezeichnung = value; }
        }

        public string AtemschutzVerantwortlicher
        {
            get { return this.__AtemschutzVerantwortlicher; }
            private set { this.__AtemschutzVerantwortlicher = value; }
        }

        public Enumerationen.AutoUpdateKonfiguration AutoUpdate
        {
            get { return this.__AutoUpdate; }
            private set { this.__AutoUpdate = value; }
        }

        public bool OsLog
        {
            get { return this.__OsLog; }
            private set { this.__OsLog = value; }
        }

        public bool Vitaldaten
        {
            get { return this.__Vitaldaten; }
            private set { this.__Vitaldaten = value; }
        }

        public bool Gueltigkeit12Monate
        {
            get { return this.__Gueltigkeit12Monate; }
            private set { this.__Gueltigkeit12Monate = value; }
        }

        public bool CsaAlsPa
        {
            get { return this.__CsaAlsPa; }
            private set { this.__CsaAlsPa = value; }
        }

        public bool AdressdatenOptional
        {
            get { return this.__AdressdatenOptional; }
            private set { this.__AdressdatenOptional = value; }
        }

        public string ConnectionString
        {
            get
            {
                // The literal pieces and the buffer, server and database values are joined in this
                // order. With the defaults, only the literal pieces remain.
                return string.Concat(new string[] { "", this.MSSqlDatabaseBuffer, "", this.MSSqlServer, "", this.MSSqlDatabase, "" });
            }
        }

        private static string GetMSSqlServerPath()
        {
            // On a 64-bit system, the X86 program files folder is used instead of the native one.
            if (Infrastructure.SystemEx.Is64BitOperatingSystem())
            {
               return Infrastructure.SystemEx.GetEnvironmentVariable("PROGRAMFILES(X86)");
            }

            return Infrastructure.SystemEx.GetEnvironmentVariable("PROGRAMFILES");
        }

        /// <summary>
        /// The reader streams the document and remembers the name of the last opened element. Each
        /// text node is then assigned by that name, so text in any other element is ignored, and a
        /// later occurrence overwrites an earlier one.
        /// </summary>
        private void DoConvert(string filename)
        {
            try
            {
                string currentElementName = "";
                XmlTextReader reader = new XmlTextReader(filename);
                // A null resolver stops the reader from fetching external DTDs or entities that
                // the file refers to.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        currentElementName = reader.LocalName;
                    }

                    if (reader.NodeType == XmlNodeType.Text)
                    {
                        switch (currentElementName)
                        {
                            case "feuerwehrBezeichnung":
                                this.__FeuerwehrBezeichnung = reader.Value;
                                break;
                            case "schutzfuehrer":
                                this.__AtemschutzVerantwortlicher = reader.Value;
                                break;
                            case "autoUpdate":
                                try
                                {
                                    // Examples of the mapping: "2" gives Deaktiviert, "1" gives
                                    // Manuell, "0" or "5" gives Automatisch, and "abc" makes
                                    // int.Parse throw, which the catch also turns into
                                    // Automatisch.
                                    int autoUpdateValue = int.Parse(reader.Value);
                                    if (autoUpdateValue == 2)
                                    {
                                        this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Deaktiviert;
                                    }
                                    else if (autoUpdateValue == 1)
                                    {
                                        this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Manuell;
                                    }
                                    else
                                    {
                                        this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Automatisch;
                                    }
                                }
                                catch
                                {
                                    this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Automatisch;
                                }
                                break;
                        }
                    }
                }

                reader.Close();
                // This is reached only when the whole document parsed. A malformed file jumps to
                // the catch with Exists still false, although fields assigned before the error
                // keep their values.
                this.Exists = true;
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// The same element-tracking scan as DoConvert, but only the instanceName text is kept,
        /// with the last occurrence winning. Exists is never set here, so this file alone does not
        /// make the configuration exist.
        /// </summary>
        private void DoConvert2(string filename)
        {
            try
            {
                string currentElementName = "";
                XmlTextReader reader = new XmlTextReader(filename);
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        currentElementName = reader.LocalName;
                    }

                    if (reader.NodeType == XmlNodeType.Text)
                    {
                        if (currentElementName == "instanceName")
                        {
                            this.MSSqlServer = reader.Value;
                        }
                    }
                }
                reader.Close();
            }
            catch (System.Exception exc)
            {
            }
        }

        /// <summary>
        /// Unlike the legacy formats, all values are read from attributes of specific elements, so
        /// element order does not matter. An exception anywhere aborts the rest of the file and
        /// leaves Exists false.
        /// </summary>
        private void HandleConfigFile(string filename)
        {
            try
            {
                XmlTextReader reader = new XmlTextReader(filename);
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "installId")
                    {
                        // The continue moves on to the next node and keeps the id generated in the
                        // constructor when the attribute is missing.
                        if (reader.GetAttribute("name") == null) continue;
                        // A value that is not a valid GUID makes the constructor throw a
                        // FormatException, which abandons the remaining elements.
                        this.__InstallationId = new System.Guid(reader.GetAttribute("name"));
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "feuerwehrBezeichnung")
                    {
                        // GetAttribute returns null for a missing attribute, so these names can
                        // end up null instead of empty.
                        this.__FeuerwehrBezeichnung = reader.GetAttribute("name");
                        this.__AtemschutzVerantwortlicher = reader.GetAttribute("schutzfuehrer");
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "autoUpdate")
                    {
                        string AUSelection = reader.GetAttribute("name");
                        // An unrecognised or missing value matches no case and keeps the previous
                        // mode.
                        switch (AUSelection)
                        {
                            case "automatisch":
                                this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Automatisch;
                                break;
                            case "manuell":
                                this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Manuell;
                                break;
                            case "deaktiviert":
                                this.__AutoUpdate = Enumerationen.AutoUpdateKonfiguration.Deaktiviert;
                                break;
                        }
                        string Sqlmsdeinstall = reader.GetAttribute("sqlImport");
                        // True only when sqlImport is present, non-empty and not exactly "true".
                        // The comparison is case-sensitive: "false" and "True" both give true,
                        // while a missing attribute gives false.
                        this.__AdressdatenOptional = !string.IsNullOrEmpty(Sqlmsdeinstall) && !Sqlmsdeinstall.Equals("true");
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "enabled")
                    {
                        // Each flag falls back to its default when the attribute is missing or
                        // unparsable, with CsaAlsPa falling back to true.
                        this.__OsLog = ConvertFormat(reader.GetAttribute("osLog"), false);
                        this.__Vitaldaten = ConvertFormat(reader.GetAttribute("vitaldaten"), false);
                        this.__Gueltigkeit12Monate = ConvertFormat(reader.GetAttribute("gueltigkeit12Monate"), false);
                        this.__CsaAlsPa = ConvertFormat(reader.GetAttribute("csaAlsPa"), true);
                    }

                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "vdatabase")
                    {
                        // The null checks keep the empty defaults when an attribute is absent, so
                        // IsValid and ConnectionString never see null.
                        if (reader.GetAttribute("instanceName") != null)
                        {
                            this.MSSqlServer = reader.GetAttribute("instanceName");
                        }
                        if (reader.GetAttribute("databaseFileName") != null)
                        {
                            this.MSSqlDatabase = reader.GetAttribute("databaseFileName");
                        }
                        if (reader.GetAttribute("vdatabase") != null)
                        {
                            this.MSSqlDatabaseBuffer = reader.GetAttribute("vdatabase");
                        }
                        // These are assigned without checks, so a missing attribute leaves null.
                        this.UserName = reader.GetAttribute("userName");
                        this.Password = reader.GetAttribute("password");
                        this.BackupPath = reader.GetAttribute("backupPath");
                        this.Language = reader.GetAttribute("language");
                        int revision;
                        // TryParse sets revision to 0 on a missing or non-numeric value, so
                        // DatabaseRevision becomes 0 rather than failing.
                        int.TryParse(reader.GetAttribute("revision"), out revision);
                        this.DatabaseRevision = revision;
                    }
                }

                reader.Close();
                this.Exists = true;
            }
            catch (System.Exception exc)
            {
                // do nothing
            }
        }

        public const string SETUP_FILE_EXTENSION = ".setup";

        /// <summary>
        /// Equivalent to the constructor. The name is resolved against the data directory, and all
        /// file reading happens immediately.
        /// </summary>
        public static LegacyConfiguration Load(string filename)
        {
            return new LegacyConfiguration(filename);
        }

        public bool IsValid
        {
            // Conversion from the legacy files never sets MSSqlDatabase, so this is true only
            // after a setup file that carries a non-empty databaseFileName was read completely.
            get { return this.Exists && this.MSSqlDatabase != ""; }
        }

        public string DatabaseConfiguration
        {
            get { return this.ConnectionString; }
        }

        public string DatabaseName
        {
            get { return this.MSSqlDatabase; }
        }

        public string ServerName
        {
            get { return this.MSSqlServer; }
        }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        public string BackupPath { get; private set; }

        public string Language { get; private set; }

        public int DatabaseRevision { get; private set; }

        /// <summary>
        /// A null or blank value gives the default. Convert.ToBoolean accepts "true" or "false" in
        /// any case, while something like "yes" or "1" throws a FormatException that the catch
        /// turns into the default.
        /// </summary>
        private bool ConvertFormat(string value, bool defaultValue)
        {
            try
            {
                if (value == null || value.Trim() == string.Empty)
                    return defaultValue;
                return Convert.ToBoolean(value);
            }
            catch
            {
                return defaultValue;
            }
        }
    }
}
