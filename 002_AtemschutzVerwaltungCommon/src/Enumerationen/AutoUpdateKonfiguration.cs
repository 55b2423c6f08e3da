/*
 * Lists three update settings: automatic, manual and turned off.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Enumerationen
{
    public enum AutoUpdateKonfiguration
    {
        Automatisch,
        Manuell,
        Deaktiviert
    }
}
