namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// How a failing operation tells the user: not at all, as a plain message, or as an error dialog.
    /// </summary>
    public enum ErrorDisplayMode
    {
        Silent,
        MessageBox,
        ShowMessage,
        ShowErrorDialog
    }
}
