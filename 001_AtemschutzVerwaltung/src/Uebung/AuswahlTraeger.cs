using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The carrier selection dialog (SammelerfassungBelastung) under the name the exercise and mission pages use:
    /// the carriers ticked at OK.
    /// </summary>
    public class AuswahlTraeger : SammelerfassungBelastung
    {
        public AuswahlTraeger(DateTime datum, bool nurAktive)
            : base(datum, nurAktive)
        {
        }

        public int[] IDs
        {
            get { return Selection; }
        }

        public int[] Dateien()
        {
            return Selection;
        }
    }
}
