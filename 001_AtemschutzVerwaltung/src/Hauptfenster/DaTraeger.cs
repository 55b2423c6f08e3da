using System.Collections.Generic;
using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace FenlaLia.AtemschutzVerwaltung.v1.DataAccess
{
    /// <summary>
    /// The carriers as the start page (TabUebersicht) reads them.
    /// </summary>
    internal static class DaTraeger
    {
        public static List<TraegerInfo> GetTraegerAktiv(bool nurAktive)
        {
            return TraegerInfo.Get(nurAktive);
        }
    }
}
