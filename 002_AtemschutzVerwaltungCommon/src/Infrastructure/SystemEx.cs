using System;
using System.IO;

namespace FenlaLia.AtemschutzVerwaltung.v1.Infrastructure
{
    /// <summary>
    /// Access to the operating system: the program's data directory and environment values.
    /// </summary>
    public static class SystemEx
    {
        /// <summary>
        /// The user-writable directory that holds the database, the settings and the licence files.
        /// </summary>
        public static string GetDataDirectory()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AtemschutzVerwaltung");
            Directory.CreateDirectory(path);
            return path;
        }

        public static bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        /// <summary>
        /// Returns the variable's value, or an empty string where the system does not set it.
        /// </summary>
        public static string GetEnvironmentVariable(string name)
        {
            return Environment.GetEnvironmentVariable(name) ?? string.Empty;
        }
    }
}
