namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// The SQL statements of the user management (VerwaltungBenutzer) on the table Benutzer.
    /// </summary>
    internal static class Kennung
    {
        /// <summary>The list: Id, name, last login, administrator.</summary>
        public const string NeueTabelle = "SELECT Id, Benutzername, LetzteAnmeldung, Administrator FROM Benutzer ORDER BY Benutzername";

        /// <summary>+ quoted name: the users of that name.</summary>
        public const string NeueTabelle1 = "SELECT Id FROM Benutzer WHERE Benutzername = ";

        public const string NeueTabelle13 = "INSERT INTO Benutzer (Benutzername, Passwort, Salt, Administrator) VALUES (@pBenutzer, @pPasswort, @pSalz, @pH_Berechtigung)";

        /// <summary>+ Id: name and administrator flag.</summary>
        public const string LeseBenutzer = "SELECT Benutzername, Administrator FROM Benutzer WHERE Id = ";

        /// <summary>+ Id: the number of the other administrators; at least one must remain.</summary>
        public const string PrüfeBenutzer = "SELECT COUNT(*) FROM Benutzer WHERE Administrator = 1 AND Id <> ";

        /// <summary>+ Id.</summary>
        public const string NeueTabelle25 = "DELETE FROM Benutzer WHERE Id = ";

        /// <summary>+ quoted name + " AND Id &lt;&gt; " + Id: another user of that name.</summary>
        public const string PrüfeBenutzerkennung = "SELECT Id FROM Benutzer WHERE Benutzername = ";

        /// <summary>Update without a new password.</summary>
        public const string NeueTabelle14 = "UPDATE Benutzer SET Benutzername = @pBenutzer, Administrator = @pH_Berechtigung WHERE Id = @pAlteBenutzerkennung";

        /// <summary>Update with a new password.</summary>
        public const string NeueTabelle12 = "UPDATE Benutzer SET Benutzername = @pBenutzer, Passwort = @pPasswort, Salt = @pSalz, Administrator = @pH_Berechtigung WHERE Id = @pAlteBenutzerkennung";

        /// <summary>Stands in the password boxes for the unchanged password.</summary>
        public const string b_Asterisk = "********";
    }
}
