using System.Collections;
using System.Net;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;
using Singletons;

namespace Singletons
{
    /// <summary>
    /// The licence record as the about box (Info) reads it: the same check as at the start.
    /// </summary>
    sealed partial class AssemblyRecord
    {
        public ResultsInfo RsltVersionsInfo { get; private set; }

        /// <summary>Checks the licence record; true when it is in force.</summary>
        public bool ReadInfo()
        {
            Check();
            RsltVersionsInfo = LicenseState == LicenseStatus.Invalid ? ResultsInfo.Missing : ResultsInfo.Exists;
            return LicenseState == LicenseStatus.Valid;
        }

        /// <summary>The licence holder's data of a section; for the evaluation the days left in the town's place.</summary>
        public Hashtable GetVersionsHashtable(string section)
        {
            Hashtable data = GetLicenseData(section);
            data[VersionsInfo.sKey_Stadt] = IsEvaluation
                ? string.Format("noch {0} von {1} Tagen", DaysLeft, EvaluationDays)
                : string.Empty;
            return data;
        }
    }
}

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>Whether the about box could read the licence record.</summary>
    internal enum ResultsInfo
    {
        Missing,
        Exists
    }

    /// <summary>The keys of the licence holder's data.</summary>
    internal static class VersionsInfo
    {
        internal static readonly string sKey_Bereich = ResourceTextLookup.GetString(922);
        internal static readonly string sKey_Name = ResourceTextLookup.GetString(925);
        internal static readonly string sKey_Kunde = ResourceTextLookup.GetString(6774);
        internal const string sKey_Stadt = "Stadt";
    }

    internal static partial class AppData
    {
        internal static class AppLicence
        {
            /// <summary>The full licence file.</summary>
            internal static string Kennung
            {
                get { return PathManager.PfadFullLicense; }
            }
        }

        internal static class DatenCldPfad
        {
            /// <summary>Puts a link to the data folder (database, settings, licence) on the clipboard.</summary>
            internal static string CopyCldLinkToClip()
            {
                string link = new System.Uri(PathManager.DataPath).AbsoluteUri;
                Clipboard.SetText(link);
                return "Der Link zum Datenordner wurde in die Zwischenablage kopiert:\r\n" + link;
            }
        }
    }

    internal static class HerstellerInfo
    {
        internal static class File
        {
            /// <summary>The product name that a licence record must carry.</summary>
            internal static string ProdInfoIcon
            {
                get { return ResourceTextLookup.GetString(5854); }
            }
        }
    }

    internal static class PfadFile
    {
        internal static class Version
        {
            /// <summary>The slot of the evaluation record.</summary>
            internal const string VersionInfoIconGross = "1";
        }
    }

    internal static class CtlText
    {
        /// <summary>Turns HTML-masked text (&amp;amp; etc.) into plain text.</summary>
        internal static string FromHtmlMasked(string text)
        {
            return WebUtility.HtmlDecode(text);
        }
    }
}
