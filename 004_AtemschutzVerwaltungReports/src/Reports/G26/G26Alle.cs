namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.G26
{
    /// <summary>The G26 list of all years.</summary>
    public class G26Alle : G26Liste
    {
        public G26Alle()
            : base(9999)
        {
            titleLabel.Text = "G26-Untersuchungen alle";
            DisplayName = "G26-Liste alle";
        }
    }
}
