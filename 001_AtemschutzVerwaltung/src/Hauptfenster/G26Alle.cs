using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.G26
{
    /// <summary>
    /// Forwarder until the reports have their own list of all G26 dates: <see cref="G26Liste"/>, which titles a year
    /// after the current one as "alle".
    /// </summary>
    public class G26Alle : G26Liste
    {
        public G26Alle()
            : base(DateTime.Now.Year + 1)
        {
        }
    }
}
