using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Belastungen
{
    /// <summary>The list of the stress exercises of a year without remarks.</summary>
    public class BelastungenListe : BelastungenListeBemerkungen
    {
        public BelastungenListe(int jahr)
            : base(jahr)
        {
            xrLabel2.Text = String.Format("Belastungsübungen {0}", jahr);
            remarkLabel.Visible = false;
        }
    }
}
