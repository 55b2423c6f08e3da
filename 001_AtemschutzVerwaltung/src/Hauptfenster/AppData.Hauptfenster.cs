using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    internal static partial class AppData
    {
        /// <summary>The folder of the per-user window layouts of the main window (the data folder).</summary>
        internal static string BasePath
        {
            get { return PathManager.DataPath; }
        }
    }
}
