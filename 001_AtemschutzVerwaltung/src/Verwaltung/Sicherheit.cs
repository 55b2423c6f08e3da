using FenlaLia.AtemschutzVerwaltung.v1.Klassen;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// Passwords as the login checks them (PasswordTools): SHA-256 over password and salt.
    /// </summary>
    internal static class Sicherheit
    {
        /// <summary>A new random salt.</summary>
        public static byte[] RandomData
        {
            get { return PasswordTools.CreateSalt(); }
        }

        public static byte[] Hash(string passwort, byte[] salz)
        {
            return PasswordTools.EncryptPassword(passwort, salz);
        }
    }
}
