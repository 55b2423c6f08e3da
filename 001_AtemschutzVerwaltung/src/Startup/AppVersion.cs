using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Startup
{
    /// <summary>
    /// The program's version as shown to the user.
    /// </summary>
    internal class AppVersion
    {
        private readonly Version version;

        public AppVersion(Version version)
        {
            this.version = version;
        }

        /// <summary>The year of the build: the build number counts the days since 1 January 2000.</summary>
        public int Year
        {
            get { return new DateTime(2000, 1, 1).AddDays(version.Build).Year; }
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
        }
    }
}
