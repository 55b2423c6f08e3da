using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace AtemschutzVerwaltung.Common
{
    /// <summary>Data of the Atemschutznachweis (breathing protection record) of one carrier.</summary>
    internal static class ReportHelper
    {
        /// <summary>The record of one year.</summary>
        public static object ReportDataLoader(int traegerId, int year)
        {
            return AtemschutznachweisInfo.GetByTraeger(traegerId, year);
        }

        /// <summary>The whole record (all years).</summary>
        public static object EncodingRegistry(int traegerId)
        {
            return AtemschutznachweisInfo.GetByTraeger(traegerId, null);
        }
    }
}
