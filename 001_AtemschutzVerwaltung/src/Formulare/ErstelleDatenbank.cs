/*
 * A modal dialog that creates a new database file in the program folder, together with its first
 * administrator account. The create button's handler trims and checks the input, builds the file
 * path and refuses to overwrite an existing file. It then closes any open database, creates the
 * new one and stores its name and description. It inserts one admin row with a salted password
 * hash and closes the database again. Only after all of these steps succeed does it set Database
 * and return DialogResult.OK to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using VistaDB;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Dialog zum Erstellen einer neuen Datenbank mit einem Administrator-Konto.
    /// </summary>
    public class ErstelleDatenbank : Form
    {
        #region Felder

        private Container components = null;

        //--------- Buttons -------------
        private Button btnErstelleDatenbank;
        private Button btnAbbrechen;

        //----------- TextBoxen -------------------------

        private TextBox tboBenutzername;
        /// <summary>
        /// Holds the password that is hashed for the admin account.
        /// </summary>
        private TextBox tboPasswort;
        /// <summary>
        /// Despite its name, this box holds the admin user name: it sits beside the "Benutzername:"
        /// label and feeds the Benutzername parameter.
        /// </summary>
        private TextBox tboDatenbankerKennwort;
        /// <summary>
        /// Holds the database description, sits beside the "Beschreibung:" label and is passed to
        /// SetzeBeschreibung.
        /// </summary>
        private TextBox tboDatenbankBestätigung;
        private TextBox tboDatenbankName;

        //-------------------- Labels -------------

        private Label lblMussfeld6;
        private Label lblMussfeld5;
        private Label lblMussfeld4;
        private Label lblMussfeld3;
        private Label lblMussfeld2;
        private Label lblMussfeld1;

        #endregion Felder

        #region Eigenschaften

        /// <summary>
        /// Ruft den Namen der erstellten Datenbank ab.
        /// </summary>
        public string Database { get; private set; }

        #endregion Eigenschaften

        #region Konstruktor

        /// <summary>
        /// Initialisiert eine neue Instanz der ErstelleDatenbank-Klasse.
        /// </summary>
        public ErstelleDatenbank()
        {
            this.InitializeComponent();
        }

        #endregion Konstruktor

        #region Methoden

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; on the finalizer path
            // only the base class runs.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion Methoden

        //-------------------- Resourcen ----------------

        #region Vom Form-Designer generierter Code

        #region Windows Form Designer generated code

        /// <summary>
        /// Initialisiert das Formular und bettet die Benutzeroberflächen-Elemente ein.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnErstelleDatenbank = new Button();
            this.btnAbbrechen = new Button();
            this.tboBenutzername = new TextBox();
            this.tboPasswort = new TextBox();
            this.tboDatenbankerKennwort = new TextBox();
            this.tboDatenbankBestätigung = new TextBox();
            this.tboDatenbankName = new TextBox();
            this.lblMussfeld6 = new Label();
            this.lblMussfeld5 = new Label();
            this.lblMussfeld4 = new Label();
            this.lblMussfeld3 = new Label();
            this.lblMussfeld2 = new Label();
            this.lblMussfeld1 = new Label();
            this.SuspendLayout();
            //
            // btnErstelleDatenbank
            //
            this.btnErstelleDatenbank.FlatStyle = FlatStyle.System;
            this.btnErstelleDatenbank.Location = new Point(208, 218);
            this.btnErstelleDatenbank.Name = "btnErstelleDatenbank";
            this.btnErstelleDatenbank.Size = new Size(88, 23);
            this.btnErstelleDatenbank.TabIndex = 9;
            this.btnErstelleDatenbank.Text = "E&rstellen";
            this.btnErstelleDatenbank.Click += new EventHandler(this.btnErstelleDatenbank_Click);
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.btnAbbrechen.FlatStyle = FlatStyle.System;
            this.btnAbbrechen.Location = new Point(304, 218);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(88, 23);
            this.btnAbbrechen.TabIndex = 10;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            //
            // tboBenutzername
            //
            this.tboBenutzername.Location = new Point(145, 182);
            this.tboBenutzername.Name = "tboBenutzername";
            this.tboBenutzername.PasswordChar = '*';
            this.tboBenutzername.Size = new Size(247, 20);
            this.tboBenutzername.TabIndex = 22;
            //
            // tboPasswort
            //
            this.tboPasswort.Location = new Point(145, 156);
            this.tboPasswort.Name = "tboPasswort";
            this.tboPasswort.PasswordChar = '*';
            this.tboPasswort.Size = new Size(247, 20);
            this.tboPasswort.TabIndex = 21;
            //
            // tboDatenbankerKennwort
            //
            this.tboDatenbankerKennwort.Location = new Point(145, 130);
            this.tboDatenbankerKennwort.Name = "tboDatenbankerKennwort";
            this.tboDatenbankerKennwort.Size = new Size(247, 20);
            this.tboDatenbankerKennwort.TabIndex = 20;
            //
            // tboDatenbankBestätigung
            //
            this.tboDatenbankBestätigung.Location = new Point(145, 38);
            this.tboDatenbankBestätigung.Name = "tboDatenbankBestätigung";
            this.tboDatenbankBestätigung.Size = new Size(247, 20);
            this.tboDatenbankBestätigung.TabIndex = 19;
            //
            // tboDatenbankName
            //
            this.tboDatenbankName.Location = new Point(145, 12);
            this.tboDatenbankName.Name = "tboDatenbankName";
            this.tboDatenbankName.Size = new Size(247, 20);
            this.tboDatenbankName.TabIndex = 18;
            //
            // lblMussfeld6
            //
            this.lblMussfeld6.Location = new Point(11, 95);
            this.lblMussfeld6.Name = "lblMussfeld6";
            this.lblMussfeld6.Size = new Size(381, 29);
            this.lblMussfeld6.TabIndex = 17;
            this.lblMussfeld6.Text = "Die folgenden Felder sind Pflichtfelder!";
            //
            // lblMussfeld5
            //
            this.lblMussfeld5.AutoSize = true;
            this.lblMussfeld5.Location = new Point(11, 185);
            this.lblMussfeld5.Name = "lblMussfeld5";
            this.lblMussfeld5.Size = new Size(70, 13);
            this.lblMussfeld5.TabIndex = 16;
            this.lblMussfeld5.Text = "Bestätigung:";
            //
            // lblMussfeld4
            //
            this.lblMussfeld4.AutoSize = true;
            this.lblMussfeld4.Location = new Point(11, 159);
            this.lblMussfeld4.Name = "lblMussfeld4";
            this.lblMussfeld4.Size = new Size(53, 13);
            this.lblMussfeld4.TabIndex = 15;
            this.lblMussfeld4.Text = "Passwort:";
            //
            // lblMussfeld3
            //
            this.lblMussfeld3.AutoSize = true;
            this.lblMussfeld3.Location = new Point(11, 133);
            this.lblMussfeld3.Name = "lblMussfeld3";
            this.lblMussfeld3.Size = new Size(78, 13);
            this.lblMussfeld3.TabIndex = 14;
            this.lblMussfeld3.Text = "Benutzername:";
            //
            // lblMussfeld2
            //
            this.lblMussfeld2.AutoSize = true;
            this.lblMussfeld2.Location = new Point(11, 41);
            this.lblMussfeld2.Name = "lblMussfeld2";
            this.lblMussfeld2.Size = new Size(103, 13);
            this.lblMussfeld2.TabIndex = 13;
            this.lblMussfeld2.Text = "Beschreibung:";
            //
            // lblMussfeld1
            //
            this.lblMussfeld1.AutoSize = true;
            this.lblMussfeld1.Location = new Point(11, 15);
            this.lblMussfeld1.Name = "lblMussfeld1";
            this.lblMussfeld1.Size = new Size(72, 13);
            this.lblMussfeld1.TabIndex = 12;
            this.lblMussfeld1.Text = "Dateiname:";
            //
            // Form ErstelleDatenbank
            //
            this.AcceptButton = this.btnErstelleDatenbank;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new Size(407, 253);
            this.ControlBox = false;
            this.Controls.AddRange(
                new Control[]
                    {
                        this.tboBenutzername,
                        this.tboPasswort,
                        this.tboDatenbankerKennwort,
                        this.tboDatenbankBestätigung,
                        this.tboDatenbankName,
                        this.lblMussfeld6,
                        this.lblMussfeld5,
                        this.lblMussfeld4,
                        this.lblMussfeld3,
                        this.lblMussfeld2,
                        this.lblMussfeld1,
                        this.btnAbbrechen,
                        this.btnErstelleDatenbank
                    });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ErstelleDatenbank";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Datenbank erstellen...";
            this.TopMost = false;
            this.ResumeLayout();
        }

        #endregion Windows Form Designer generated code

        #endregion Vom Form-Designer generierter Code

        #region Ereignisse

        //------------ Events -----------------------

        /// <summary>
        /// Behandelt den Klick von "btnAbbrechen" indem das Dialogfenster geschlossen wird.
        /// </summary>
        /// <param name="sender">Die Quelle des Ereignisses.</param>
        /// <param name="e">Ereignisdatenobjekt, das alle Ereignisdaten enthält.</param>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel, so the caller sees Cancel and Database stays
            // null.
            this.Close();
        }

        /// <summary>
        /// Behandelt den Klick von "btnErstelleDatenbank" indem es alle Eingaben prüft und versucht
        /// eine neue Datenbank zu erstellen.
        /// </summary>
        /// <param name="sender">Die Quelle des Ereignisses.</param>
        /// <param name="e">Ereignisdatenobjekt, das alle Ereignisdaten enthält.</param>
        private void btnErstelleDatenbank_Click(object sender, EventArgs e)
        {
            string datenbankDatei;
            string datenbankPath;
            VistaDBCommand sqlCmd = null;

            //Zuerst prüfen wir ob die Eingaben gültig sind.
            //Wenn ungültig, MessageBox anzeigen und einfach zurückspringen.
            //------------------------------------------
            //Prüfen ob der Dateiname angegeben wurde.
            this.tboDatenbankName.Text = this.tboDatenbankName.Text.Trim();
            // The trimmed text is written back so that every later check and write uses it, and
            // input made only of blanks counts as empty.
            this.tboDatenbankBestätigung.Text = this.tboDatenbankBestätigung.Text.Trim();
            this.tboDatenbankerKennwort.Text = this.tboDatenbankerKennwort.Text.Trim();
            this.tboBenutzername.Text = this.tboBenutzername.Text.Trim();
            this.tboPasswort.Text = this.tboPasswort.Text.Trim();

            // The checks run in form order and stop at the first failure, focusing that field so
            // the user can correct it.
            if (this.tboDatenbankName.Text == string.Empty)
            {
                MessageBox.Show(Program.ProgrammSprache.UnvollständigeEingabe);
                this.tboDatenbankName.Focus();
                return;
            }
            else if (this.tboDatenbankBestätigung.Text == string.Empty)
            {
                MessageBox.Show(Program.ProgrammSprache.UnvollständigeEingabe);
                this.tboDatenbankBestätigung.Focus();
                return;
            }
            else if (this.tboDatenbankerKennwort.Text == string.Empty)
            {
                MessageBox.Show(Program.ProgrammSprache.UnvollständigeEingabe);
                this.tboDatenbankerKennwort.Focus();
                return;
            }
            else if (this.tboPasswort.Text == string.Empty)
            {
                MessageBox.Show(Program.ProgrammSprache.UnvollständigeEingabe);
                this.tboPasswort.Focus();
                return;
            }
            else if (this.tboPasswort.Text != this.tboBenutzername.Text)
            {
                // The box named tboBenutzername is the password confirmation, next to the
                // "Bestätigung:" label and masked. It has no empty check of its own, but an empty
                // value never matches the non-empty password and lands here.
                MessageBox.Show(Program.ProgrammSprache.DatenbankKennwortUngleich);
                this.tboPasswort.Focus();
                return;
            }

            // For example, the name "Wache" becomes "Wache." followed by
            // Datenbank.DatenbankErweiterung, placed in Program.ProgrammPfad.
            datenbankDatei = string.Format("{0}.{1}", this.tboDatenbankName.Text, Datenbank.DatenbankErweiterung);
            datenbankPath = global::System.IO.Path.Combine(Program.ProgrammPfad, datenbankDatei);
            // An existing file is never overwritten; the user must choose another name.
            if (global::System.IO.File.Exists(datenbankPath))
            {
                MessageBox.Show(Program.ProgrammSprache.DatenbankIstVorhanden(datenbankDatei));
                this.tboDatenbankName.Focus();
                return;
            }

            // Any open database is closed first. Thanks to short-circuiting, Erstelle is not
            // attempted if closing fails, and either failure leaves the dialog open.
            if (!Datenbank.Schliessen(ErrorDisplayMode.ShowMessage)
                || !Datenbank.Erstelle(datenbankPath, ErrorDisplayMode.ShowMessage))
            {
                return;
            }

            // Initialisieren runs on the new database before its name, description and admin row
            // are written.
            Datenbank.Initialisieren();
            Datenbank.SetzeName(this.tboDatenbankName.Text);
            Datenbank.SetzeBeschreibung(this.tboDatenbankBestätigung.Text);
            sqlCmd = Datenbank.ErstelleBefehl(Datenbank.ProgrammVerwalter.Einfuegen);

            try
            {
                // A fresh random salt is drawn for each new account, and the hash is computed from
                // the trimmed password with that salt.
                byte[] salt = Sicherheit.RandomData;
                byte[] autoPasswort = Sicherheit.Hash(this.tboPasswort.Text, salt);

                //-------- Erstelle einen Admin-Account -----------
                VistaDBParameterCollection sqlParams = sqlCmd.Parameters;
                // --- Benutzername ---
                VistaDBParameter paramBenutzername = new VistaDBParameter(
                    Datenbank.ProgrammVerwalter.Benutzername,
                    VistaDBType.NChar);
                // All four parameter variables read the same sqlCmd.Parameters collection, so the
                // parameters pile up on one insert command.
                paramBenutzername.Value = this.tboDatenbankerKennwort.Text;
                sqlParams.Add(paramBenutzername);

                // --- Passwort ---
                VistaDBParameterCollection sqlParams3 = sqlCmd.Parameters;
                VistaDBParameter paramPasswort = new VistaDBParameter(
                    Datenbank.ProgrammVerwalter.Passwort, VistaDBType.Binary);
                paramPasswort.Value = autoPasswort;
                sqlParams3.Add(paramPasswort);

                // --- Schlüssel ---
                VistaDBParameterCollection sqlParams4 = sqlCmd.Parameters;
                VistaDBParameter paramSchlussel = new VistaDBParameter(
                    Datenbank.ProgrammVerwalter.Schlussel, VistaDBType.Binary);
                // The salt is stored next to the hash in the Schlussel column.
                paramSchlussel.Value = salt;
                sqlParams4.Add(paramSchlussel);

                // --- Ist Admin-Benutzer ---
                VistaDBParameterCollection sqlParams5 = sqlCmd.Parameters;
                VistaDBParameter paramIstAdmin = new VistaDBParameter(
                    Datenbank.ProgrammVerwalter.IstAdmin, VistaDBType.Bit);
                // Marks the inserted account as an administrator.
                paramIstAdmin.Value = true;
                sqlParams5.Add(paramIstAdmin);

                sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                // The command is disposed even if building the parameters or running the insert
                // throws; the exception then leaves the handler.
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                }
            }

            // The database is closed after the insert. If closing fails, the handler returns
            // before Database or DialogResult is set.
            if (!Datenbank.Schliessen(ErrorDisplayMode.ShowMessage))
            {
                return;
            }

            // Cuts the last five characters off the file name. With a four-character extension,
            // "Wache.abcd" yields "Wache".
            this.Database = datenbankDatei.Substring(0, datenbankDatei.Length - 5);
            // Setting OK here tells the caller that Database holds the new name.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Ereignisse
    }
}
