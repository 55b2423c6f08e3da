/*
 * Typed properties over the string settings read with Get and written with Set. Flags are stored
 * as "True"/"False" text and fall back to a per-setting default when unset. Paths fall back to
 * PathManager folders. The header image is kept as Base64 PNG text and mirrored into ReportLogo,
 * both by the static constructor and by the setter. SaveSettings calls Save with message-box error
 * display.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Reports;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// The settings of the settings form (Einstellungen).
    /// </summary>
    internal static partial class AppSettings
    {
        /// <summary>The reports print the header image of the settings.</summary>
        static AppSettings()
        {
            // Runs once, before the first use of any member, so reports show the stored image even
            // if HeaderImage is never set in this session; a missing or unreadable image gives
            // null.
            ReportLogo.Image = HeaderImage;
        }

        /// <summary>The folder of the breathing-protection lists.</summary>
        public static string AtemschutzListenPfad
        {
            // Only an unset key (null from Get) falls back to the data folder; a stored empty
            // string is returned as is.
            get { return Get("AtemschutzListenPfad") ?? PathManager.DataPath; }
            set { Set("AtemschutzListenPfad", value); }
        }

        /// <summary>The folder the backups (SicherungBackup) go to.</summary>
        public static string BackupPfad
        {
            // Unlike AtemschutzListenPfad, an empty BackupPath also falls back to
            // PathManager.BackupPath.
            get { return string.IsNullOrEmpty(BackupPath) ? PathManager.BackupPath : BackupPath; }
            set { BackupPath = value; }
        }

        /// <summary>The folder of the update setup, or "Standard" for <see cref="StandardInstallerLocation"/>.</summary>
        public static string InstallerLocation
        {
            // An unset key reads as the marker "Standard".
            get { return Get("InstallerLocation") ?? "Standard"; }
            set { Set("InstallerLocation", value); }
        }

        public static string StandardInstallerLocation
        {
            get { return PathManager.ProgramPath; }
        }

        /// <summary>The image at the top of the reports, kept in the settings as PNG.</summary>
        public static Image HeaderImage
        {
            get
            {
                string text = Get("HeaderImage");
                if (string.IsNullOrEmpty(text))
                {
                    return null;
                }
                try
                {
                    using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(text)))
                    using (Image image = Image.FromStream(stream))
                    {
                        // An image made by Image.FromStream needs its stream to stay open, so the
                        // Bitmap copy is returned and both the stream and the source image can be
                        // disposed.
                        return new Bitmap(image);
                    }
                }
                catch (Exception)
                {
                    // Bad Base64 or undecodable image data reads as no image instead of raising an
                    // error.
                    return null;
                }
            }
            set
            {
                string text = null;
                if (value != null)
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // Re-encoded as PNG whatever the source format was.
                        value.Save(stream, ImageFormat.Png);
                        text = Convert.ToBase64String(stream.ToArray());
                    }
                }
                // A null image passes null text to Set; the getter treats null or empty text as no
                // image.
                Set("HeaderImage", text);
                // Updates the reports' logo at once, without waiting for the static constructor or
                // a reload.
                ReportLogo.Image = value;
            }
        }

        public static bool BackupVorUpdateinstallation
        {
            get { return GetBool("BackupVorUpdateinstallation", true); }
            set { Set("BackupVorUpdateinstallation", value.ToString()); }
        }

        public static bool UseEmbededFilterSchemes
        {
            get { return GetBool("UseEmbededFilterSchemes", true); }
            set { Set("UseEmbededFilterSchemes", value.ToString()); }
        }

        public static bool BackupBeiEditierung
        {
            get { return GetBool("BackupBeiEditierung", false); }
            set { Set("BackupBeiEditierung", value.ToString()); }
        }

        public static bool BackupVorDatenupdate
        {
            get { return GetBool("BackupVorDatenupdate", true); }
            set { Set("BackupVorDatenupdate", value.ToString()); }
        }

        /// <summary>A backup is offered when the program closes (read by <see cref="Functions.IsBackupOnExitEnabled"/>).</summary>
        public static bool AutomatischesBackup
        {
            get { return GetBool("AutomatischesBackup", false); }
            set { Set("AutomatischesBackup", value.ToString()); }
        }

        public static bool SondervorlageBestandeneBelehrung
        {
            get { return GetBool("SondervorlageBestandeneBelehrung", false); }
            set { Set("SondervorlageBestandeneBelehrung", value.ToString()); }
        }

        public static bool SondervorlageHerz
        {
            get { return GetBool("SondervorlageHerz", false); }
            set { Set("SondervorlageHerz", value.ToString()); }
        }

        public static bool FixTaugMoeglich
        {
            get { return GetBool("FixTaugMoeglich", false); }
            set { Set("FixTaugMoeglich", value.ToString()); }
        }

        public static bool LehrgangDat
        {
            get { return GetBool("LehrgangDat", false); }
            set { Set("LehrgangDat", value.ToString()); }
        }

        /// <summary>The reports are printed in landscape.</summary>
        public static bool BerichteAlsQuerformat
        {
            // Read-only here; this class has no setter for it.
            get { return GetBool("BerichteAlsQuerformat", false); }
        }

        /// <summary>The landscape reports show the times.</summary>
        public static bool BerichteAlsQuerformatMitZeitdarstellung
        {
            get { return GetBool("BerichteAlsQuerformatMitZeitdarstellung", false); }
        }

        /// <summary>The names of the settings that are set.</summary>
        internal static ICollection<string> Names
        {
            get { return Values.Keys; }
        }

        public static void SaveSettings()
        {
            Save(ErrorDisplayMode.MessageBox);
        }

        /// <summary>The form a control sits on.</summary>
        public static Form GetParentForm(Control control)
        {
            // FindForm walks up the parent chain and returns null for a control not yet placed on
            // a form.
            return control.FindForm();
        }

        private static bool GetBool(string name, bool standard)
        {
            string value = Get(name);
            // Compared case-sensitively with bool.TrueString ("True"), which is what
            // value.ToString() writes. Any other stored text, even "true", reads as false, and
            // only a missing value gives the default. Example: BackupVorDatenupdate unset gives
            // true, stored "False" gives false.
            return value == null ? standard : value == bool.TrueString;
        }
    }
}
