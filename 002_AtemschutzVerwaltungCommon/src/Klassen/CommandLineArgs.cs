/*
 * Holds one process-wide configuration file name, "Konfiguration.xml" by default, which Parse
 * replaces from a "/c:" or "/configuration:" argument; ConfigFileName reads the default until
 * Parse runs.
 */
using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    public class CommandLineArgs
    {
        private static string configFileName = "Konfiguration.xml";
        public static string ConfigFileName { get { return configFileName; } }


        public static void Parse(string[] args)
        {
            if(args.Length < 1)
                return; // No need to parse the empty list

            foreach(string argument in args)
            {
                // Splitting into at most two parts keeps colons in the value, so "/c:C:\x.xml"
                // yields "C:\x.xml".
                string[] arg = argument.Split(new char[] { ':' }, 2);

                // The match is case-sensitive, and when several arguments match, the last one
                // wins.
                if(arg.Length == 2 && (string.CompareOrdinal(arg[0], "/c") == 0 || string.CompareOrdinal(arg[0], "/configuration") == 0))
                    configFileName = arg[1];
            }
        }
    }
}
