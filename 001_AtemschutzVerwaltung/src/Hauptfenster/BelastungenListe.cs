namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Belastungen
{
    /// <summary>
    /// Forwarder until the reports have their own Belastungen list without remarks: <see cref="BelastungenListeBemerkungen"/>.
    /// </summary>
    public class BelastungenListe : BelastungenListeBemerkungen
    {
        public BelastungenListe(int jahr)
            : base(jahr)
        {
        }
    }
}
