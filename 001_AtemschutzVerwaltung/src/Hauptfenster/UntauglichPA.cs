namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Untauglich
{
    /// <summary>
    /// Forwarder until the reports have their own PA list: the unfit list in the layout of <see cref="UntauglichCSA"/>,
    /// filtered on the carriers not fit for breathing apparatus (PA).
    /// </summary>
    public class UntauglichPA : UntauglichCSA
    {
        public UntauglichPA(string[] gruppen)
            : base(gruppen)
        {
            FilterString = "[TauglichPA] = False";
        }
    }
}
