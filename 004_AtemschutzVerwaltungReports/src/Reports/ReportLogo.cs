using System.Drawing;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports
{
    /// <summary>
    /// The brigade logo printed at the top right of every report (the header image of the settings).
    /// The program sets it when it loads or saves its settings.
    /// </summary>
    public static class ReportLogo
    {
        public static Image Image { get; set; }
    }
}
