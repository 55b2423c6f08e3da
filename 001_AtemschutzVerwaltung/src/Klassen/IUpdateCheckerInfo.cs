namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// The dialog that shows the result of an update check.
    /// </summary>
    public interface IUpdateCheckerInfo
    {
        void Display(string currentVersion, string newVersion, string infoUrl, string infoText);
    }
}
