using System.Collections.Generic;

namespace FenlaLia.AtemschutzVerwaltung.v1.Common
{
    /// <summary>Names, texts and data members of the unfit carriers report (CSA), by id.</summary>
    internal static class StringLookup
    {
        static readonly Dictionary<int, string> strings = new Dictionary<int, string>
        {
            { 1, "Detail" },
            { 14, "Nachname" },
            { 31, "Vorname" },
            { 61, "Text" },
            { 156, "xrLabel30" },
            { 728, "footerCenterLabel" },
            { 745, "detailCaptionLabel" },
            { 762, "[Nachname], [Vorname]" },
            { 803, "Gruppe" },
            { 816, "Arial" },
            { 847, "groupLabel" },
            { 864, "PageHeader" },
            { 885, "logoPanel" },
            { 902, "picFeuerwehr" },
            { 929, "headerLine" },
            { 944, "feuerwehr" },
            { 963, "titleLabel" },
            { 1109, "headerRightLabel" },
            { 1262, "headerLeftLabel" },
            { 1279, "Name" },
            { 1288, "PageFooter" },
            { 1309, "footerLine" },
            { 1324, "dateInfo" },
            { 1347, "pageNumberInfo" },
            { 1370, "ReportFooter" },
            { 1395, "Nachname" },
            { 1400, "totalCountLabel" },
            { 1419, "Anzahl: {0}" },
            { 1442, "SignatureLabel" },
            { 1449, "gez." },
            { 1490, "GroupHeader" },
            { 1729, "groupCountLabel" },
            { 1767, "topMarginBand" },
            { 1796, "bottomMarginBand" },
            { 1850, "Atemschutz-Verwaltung" },
            { 1911, "14.1" },
            { 1979, "'" },
            { 1982, "''" },
            { 3596, "Nachname" },
            { 3617, "Untauglichkeiten CSA" },
            { 3704, "Grund" },
            { 3715, "Belastungsübung fehlt oder ist älter als 12 Monate" },
        };

        public static string Get(int id)
        {
            return strings[id];
        }
    }

    /// <summary>Filter and line texts of the unfit carriers report (CSA).</summary>
    internal static class Messages
    {
        /// <summary>Base filter: carriers with a CSA course who are not fit for chemical protection suits.</summary>
        public const string V0003 = "[LehrgangCSA] Is Not Null And [TauglichCSA] = False";
        /// <summary>Start of the group condition.</summary>
        public const string V0018 = " And [Gruppe] In ('";
        /// <summary>Between two groups.</summary>
        public const string V0019 = "', '";
        /// <summary>End of the group condition.</summary>
        public const string V0021 = "')";
        /// <summary>Line shown when the G26 examination is missing or expired.</summary>
        public const string V0020 = "G26-Untersuchung fehlt oder ist abgelaufen";
        /// <summary>Line separator.</summary>
        public const string V0017 = "\n";
    }
}
