using System.Collections.Generic;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// Control names and texts of the membership form (BearbeiteBasislehrgaenge) under the names it uses.
    /// </summary>
    internal static class Translation
    {
        public const string czForm_Lbl3 = "label3";
        public const string czForm_Lbl2 = "label2";
        public const string czForm_CmbDtpVon = "dtpVon";
        public const string czForm_CmbDtpBis = "dtpBis";
        public const string czForm_CmbCmbBasislg = "cmbBasislehrgnag";
        public const string czForm_BtnOk = "btnOk";
        public const string czForm_BtnAbbrechen = "btnAbbrechen";
        public const string czForm_me = "BearbeiteBasislehrgaenge";

        private static readonly Dictionary<int, string> texts = new Dictionary<int, string>
        {
            { 5, "Eintritt:" },
            { 6, "Status:" },
            { 20, "Abbrechen" },
            { 28, "Speichern" },
            { 851, "aktiv" },
            { 25128, "ausgeschieden" },
            { 25138, "Alterskamerad" },
            { 24625, "Mitgliedschaft bearbeiten" },
            { 32014, "Das Eintrittsdatum darf nicht in der Zukunft liegen." },
        };

        /// <summary>The text of the form under its number; the others are the program's hidden strings.</summary>
        public static string GetDbTranslation(int id)
        {
            string text;
            return texts.TryGetValue(id, out text) ? text : Singletons.ResourceTextLookup.GetString(id);
        }
    }
}
