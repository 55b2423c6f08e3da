/*
 * Builds the program name plus version from the entry assembly, or the executing assembly when no
 * entry assembly exists.
 */
using System.Reflection;

namespace FenlaLia.AtemschutzVerwaltung.v1.Misc
{
    internal static class VersionInfo
    {
        /// <summary>Program name and version, e.g. "Atemschutz-Verwaltung 1.0.0".</summary>
        public static string GetCurrentVersionInfo()
        {
            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return "Atemschutz-Verwaltung " + assembly.GetName().Version.ToString(3);
        }
    }
}
