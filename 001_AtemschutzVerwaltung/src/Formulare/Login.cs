using System;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Asks for user name and password and checks them against the users table.
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>The number of the user who logged in; 0 when the login was cancelled.</summary>
        public int Usernr { get; private set; }

        /// <summary>
        /// Returns the user's number when the password is right, else 0.
        /// </summary>
        internal static int Authenticate(string benutzername, string passwort)
        {
            using (VistaDBCommand command = Database.GetCommand("SELECT Id, Passwort, Salt FROM Benutzer WHERE Benutzername = @name"))
            {
                command.Parameters.Add(Database.CreateParameter("@name", benutzername));
                using (VistaDBDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (PasswordTools.ValidatePassword(passwort, (byte[])reader.GetValue(1), (byte[])reader.GetValue(2)))
                        {
                            return reader.GetInt32(0);
                        }
                    }
                }
            }
            return 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Usernr = Authenticate(txtBenutzername.Text.Trim(), txtPasswort.Text);
            if (Usernr < 1)
            {
                NachrichtenBox.Fehler("Der Benutzername oder das Passwort ist falsch.");
                txtPasswort.Clear();
                txtPasswort.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Usernr = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
