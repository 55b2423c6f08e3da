/*
 * Static helpers that turn text into values: Datum reads a day.month.year string into a DateTime,
 * and CreateValidFilename removes characters so a name can serve as a file name. Neither method
 * keeps state.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

using App.Events;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// Klasse, welche der Parsen von Sonderwerten bereitstellt
    /// </summary>
    public static class Parser
    {
        /// <summary>
        /// Parst Datum im Format Tag.Monat.Jahr
        /// </summary>
        public static DateTime Datum(string datumsString)
        {
            // 31.12.2012
            string[] part = datumsString.Split(new[] { '.' });
            DateTime datum;
            Int32 tag = 0, monat = 0, jahr = 0;
            if (part.Length != 3)
                throw new Exception("Das angegebene Datum muss im Format 'Tag.Monat.Jahr' vorliegen (z.B. 31.12.2012)");
            try
            {
                tag = Int32.Parse(part[0]);
                monat = Int32.Parse(part[1]);
                jahr = Int32.Parse(part[2]);
                // The numbers are joined again, so "01.02.2012" reaches DateTime.Parse as
                // "1.2.2012".
                datum = DateTime.Parse(string.Concat(tag, ".", monat, ".", jahr));
            }
            catch
            {
                // Any parse failure, such as a non-numeric part or an impossible day, gets the
                // same message as a wrong part count.
                throw new Exception("Das angegebene Datum muss im Format 'Tag.Monat.Jahr' vorliegen (z.B. 31.12.2012)");
            }
            return datum;
        }

        /// <summary>
        /// Eine Datei hat einige nicht gewollte zeichen irgendwo gehabt.
        /// z.B. "Erläuterung;Schwerstoffe / Giftstoffe" Einsatznummer=4
        /// damit konnte der Dateiname nicht gebaut werden.
        /// </summary>
        public static string CreateValidFilename(string original, string extension)
        {
            string result = string.Empty;
            // The characters the platform forbids in file names are gathered into one string for
            // use inside a regex pattern.
            string ungueltigeZeichen = new string(Path.GetInvalidFileNameChars()).Replace(StringTable.ReadString(16631), StringTable.ReadString(16634));
            result = Regex.Replace(original, string.Concat(StringTable.ReadString(16639), ungueltigeZeichen, StringTable.ReadString(16646)), string.Empty);
            result = Regex.Replace(result, StringTable.ReadString(16649), StringTable.ReadString(16658));
            result = result.Trim();
            return string.Format(StringTable.ReadString(16661), result, extension);
        }
    }
}
