using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    /// <summary>
    /// The login the system information is sent under: the user and the computer that send it.
    /// </summary>
    internal static class LoginPlusCredentials
    {
        public static string Login()
        {
            return Environment.UserName + "@" + Environment.MachineName;
        }
    }
}
