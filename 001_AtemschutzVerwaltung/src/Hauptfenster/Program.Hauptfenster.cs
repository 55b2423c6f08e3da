using System.Reflection;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The values the main window reads at its start.
    /// </summary>
    internal static partial class Program
    {
        /// <summary>Whether the main window offers to send the system information (see <see cref="ProcessSettings"/>) and it
        /// has not been sent yet (<see cref="Klassen.UpdateChecker.ShouldSendOperatingSytemInfo"/>).</summary>
        public static bool SystemInfoSenden
        {
            get { return ProcessSettings.OfferOperatingSystemInfo && Klassen.UpdateChecker.ShouldSendOperatingSytemInfo(); }
        }

        /// <summary>The program's version as the title bar shows it.</summary>
        public static string AllgScVersion
        {
            get { return new AppVersion(Assembly.GetExecutingAssembly().GetName().Version).ToString(); }
        }
    }
}
