/*
 * Lists the stored users and lets the operator add, edit and delete them in a VistaDB database,
 * with every SQL text fetched from the configuration by key. AktualisiereListe reloads all rows
 * and then re-runs the selection handler, which decides whether edit and delete are allowed; the
 * add, save and delete handlers call it after they change data. Passwords reach the database only
 * as a hash computed with freshly generated bytes, which are stored alongside it. Editing locks
 * the form: bearbeitenButton_Click records the selected Id in alterBenutzer, disables the list and
 * swaps the new-user group for the edit group at the same position, and only a successful
 * speichernButton_Click swaps them back.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Collections.Generic;
    using System.Text;
    using Startlogik = FenlaLia.AtemschutzVerwaltung.v1;

    /// <summary>
    /// Zusammenfassung für VerwaltungBenutzer.
    /// </summary>
    public class VerwaltungBenutzer : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label textfeldCaption;
        /// <summary>
        /// Hidden first column of width 0 holding the numeric Id; because it is the item's own
        /// text, SelectedItems[0].Text yields the Id used by edit and delete.
        /// </summary>
        private System.Windows.Forms.ColumnHeader user;
        /// <summary>
        /// Visible column with the user name from column 1 of the list query.
        /// </summary>
        private System.Windows.Forms.ColumnHeader vorname;
        /// <summary>
        /// Shows the last login as a short date, or stays empty when the database value is null.
        /// </summary>
        private System.Windows.Forms.ColumnHeader vollname;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label WertBenutzer;
        private System.Windows.Forms.Label WertWeitereBerechtigung;
        private System.Windows.Forms.Label WertPasswortA;
        private System.Windows.Forms.Label WertBenutzerA;
        private System.Windows.Forms.Button schließenButton;
        private System.Windows.Forms.ListView listeBenutzer;
        /// <summary>
        /// Shows "Hauptbenutzer" or "Standardbenutzer"; the selection handler compares these exact
        /// strings, so the texts here and there must stay identical.
        /// </summary>
        private System.Windows.Forms.ColumnHeader WertArt;
        private System.Windows.Forms.Button bearbeitenButton;
        private System.Windows.Forms.Button löschenButton;
        private System.Windows.Forms.GroupBox textfeldNeuerBenutzer;
        /// <summary>
        /// Masked password box of the new-user group; WertPasswortAN beside it is the confirmation
        /// that must match it exactly.
        /// </summary>
        private System.Windows.Forms.TextBox WertVornameN;
        /// <summary>
        /// User name for a new user, checked for duplicates before insert.
        /// </summary>
        private System.Windows.Forms.TextBox WertBenutzerN;
        private System.Windows.Forms.Label WertWeitereBerechtigungN;
        private System.Windows.Forms.TextBox WertPasswortAN;
        /// <summary>
        /// Main user flag for a new user, written as the bit parameter pH_Berechtigung.
        /// </summary>
        private System.Windows.Forms.CheckBox NHauptbenutzer;
        private System.Windows.Forms.Button neuAnlegenButton;
        private System.Windows.Forms.GroupBox textfeldBenutzerdaten;
        private System.Windows.Forms.Button speichernButton;
        /// <summary>
        /// Masked password box of the edit group; it is preset to the b_Asterisk placeholder, and
        /// if it still holds it on save the stored password is kept.
        /// </summary>
        private System.Windows.Forms.TextBox WertVorname;
        /// <summary>
        /// Holds the user name in the edit group, loaded from the database and saved as pBenutzer.
        /// </summary>
        private System.Windows.Forms.TextBox WertPasswortN;
        private System.Windows.Forms.Label WertBenutzer2;
        /// <summary>
        /// Confirmation for WertVorname, also preset to the placeholder so an untouched pair passes
        /// the match check.
        /// </summary>
        private System.Windows.Forms.TextBox WertPasswortNW;
        /// <summary>
        /// Main user flag in the edit group, loaded from column 1 of the LeseBenutzer result.
        /// </summary>
        private System.Windows.Forms.CheckBox AnmeldungHauptbenutzer;
        /// <summary>
        /// Id text of the user being edited; set in bearbeitenButton_Click and read by
        /// speichernButton_Click for the duplicate check, the main user check and
        /// pAlteBenutzerkennung, so it must be set before any save.
        /// </summary>
        private string alterBenutzer;

        /// <summary>
        /// Builds the controls and loads the list at once, so the form opens with current data and,
        /// with nothing selected, both buttons off.
        /// </summary>
        public VerwaltungBenutzer()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();

            AktualisiereListe();
        }

        /// <summary>
        /// Aktualisiert die Anzeige
        /// </summary>
        protected void AktualisiereListe()
        {
            // Text for the last-login cell, reassigned for every row.
            string weitereBenutzer;

            // Liste löschen
            listeBenutzer.Items.Clear();

            // Benutzer auflisten
            VistaDB.Provider.VistaDBDataReader rdr =
                Startlogik.Globals.Datenzugriff.LeseDatenreader(
                    Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.NeueTabelle));

            // Objekte der Liste hinzufügen
            while (rdr.Read())
            {
                // A null in column 2 gives an empty cell; GetDateTime would throw on it.
                if (rdr.IsDBNull(2)) weitereBenutzer = "";
                else { DateTime dt = rdr.GetDateTime(2); weitereBenutzer = dt.ToShortDateString(); }

                // Row layout is fixed by position: Id, name, last login, user type; column 3's
                // bool becomes the type text that the selection handler later counts.
                string[] woerter = new string[] { rdr.GetInt32(0).ToString(), rdr.GetString(1), weitereBenutzer, (rdr.GetBoolean(3) ? "Hauptbenutzer" : "Standardbenutzer") };

                // Rows are appended in reader order; afterwards the selection handler runs with
                // null arguments, which it ignores, to reset the buttons because Clear has dropped
                // the selection.
                ListViewItem zeile = listeBenutzer.Items.Add(new ListViewItem(woerter));
            }

            // Reader schließen
            rdr.Close();

            // Schaltflächen aktualisieren
            listeBenutzer_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            ColumnHeader[] headerItems;

            this.textfeldCaption = new System.Windows.Forms.Label();
            this.listeBenutzer = new System.Windows.Forms.ListView();
            this.user = new System.Windows.Forms.ColumnHeader();
            this.vorname = new System.Windows.Forms.ColumnHeader();
            this.vollname = new System.Windows.Forms.ColumnHeader();
            this.WertArt = new System.Windows.Forms.ColumnHeader();
            this.textfeldNeuerBenutzer = new System.Windows.Forms.GroupBox();
            this.NHauptbenutzer = new System.Windows.Forms.CheckBox();
            this.WertPasswortAN = new System.Windows.Forms.TextBox();
            this.WertWeitereBerechtigungN = new System.Windows.Forms.Label();
            this.neuAnlegenButton = new System.Windows.Forms.Button();
            this.WertVornameN = new System.Windows.Forms.TextBox();
            this.WertBenutzerN = new System.Windows.Forms.TextBox();
            this.WertWeitereBerechtigung = new System.Windows.Forms.Label();
            this.WertBenutzer = new System.Windows.Forms.Label();
            this.bearbeitenButton = new System.Windows.Forms.Button();
            this.löschenButton = new System.Windows.Forms.Button();
            this.textfeldBenutzerdaten = new System.Windows.Forms.GroupBox();
            this.AnmeldungHauptbenutzer = new System.Windows.Forms.CheckBox();
            this.WertBenutzer2 = new System.Windows.Forms.Label();
            this.speichernButton = new System.Windows.Forms.Button();
            this.WertVorname = new System.Windows.Forms.TextBox();
            this.WertPasswortN = new System.Windows.Forms.TextBox();
            this.WertBenutzerA = new System.Windows.Forms.Label();
            this.WertPasswortA = new System.Windows.Forms.Label();
            this.WertPasswortNW = new System.Windows.Forms.TextBox();
            this.schließenButton = new System.Windows.Forms.Button();
            this.textfeldNeuerBenutzer.SuspendLayout();
            this.textfeldBenutzerdaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // textfeldCaption
            // 
            this.textfeldCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textfeldCaption.Location = new System.Drawing.Point(8, 8);
            this.textfeldCaption.Name = "textfeldCaption";
            this.textfeldCaption.Size = new System.Drawing.Size(440, 48);
            this.textfeldCaption.TabIndex = 0;
            this.textfeldCaption.Text = "Verwaltung der Benutzer";
            this.textfeldCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listeBenutzer
            // 
            headerItems = new System.Windows.Forms.ColumnHeader[] {
                    this.user,
                    this.vorname,
                    this.vollname,
                    this.WertArt};
            this.listeBenutzer.Columns.AddRange(headerItems);
            this.listeBenutzer.FullRowSelect = true;
            this.listeBenutzer.Location = new System.Drawing.Point(8, 64);
            this.listeBenutzer.MultiSelect = false;
            this.listeBenutzer.Name = "listeBenutzer";
            this.listeBenutzer.Size = new System.Drawing.Size(440, 104);
            this.listeBenutzer.TabIndex = 1;
            this.listeBenutzer.View = System.Windows.Forms.View.Details;
            this.listeBenutzer.SelectedIndexChanged += new System.EventHandler(this.listeBenutzer_SelectedIndexChanged);
            // 
            // user
            // 
            this.user.Text = "Benutzername";
            this.user.Width = 0;
            // 
            // vorname
            // 
            this.vorname.Text = "Benutzername";
            this.vorname.Width = 265;
            // 
            // vollname
            // 
            this.vollname.Text = "Letzte Anmeldung";
            this.vollname.Width = 75;
            // 
            // WertArt
            // 
            this.WertArt.Text = "Art";
            this.WertArt.Width = 75;
            // 
            // textfeldNeuerBenutzer
            // 
            this.textfeldNeuerBenutzer.Controls.Add(this.NHauptbenutzer);
            this.textfeldNeuerBenutzer.Controls.Add(this.WertPasswortAN);
            this.textfeldNeuerBenutzer.Controls.Add(this.WertWeitereBerechtigungN);
            this.textfeldNeuerBenutzer.Controls.Add(this.neuAnlegenButton);
            this.textfeldNeuerBenutzer.Controls.Add(this.WertVornameN);
            this.textfeldNeuerBenutzer.Controls.Add(this.WertBenutzerN);
            this.textfeldNeuerBenutzer.Controls.Add(this.WertWeitereBerechtigung);
            this.textfeldNeuerBenutzer.Controls.Add(this.WertBenutzer);
            this.textfeldNeuerBenutzer.Location = new System.Drawing.Point(8, 208);
            this.textfeldNeuerBenutzer.Name = "textfeldNeuerBenutzer";
            this.textfeldNeuerBenutzer.Size = new System.Drawing.Size(440, 104);
            this.textfeldNeuerBenutzer.TabIndex = 2;
            this.textfeldNeuerBenutzer.TabStop = false;
            this.textfeldNeuerBenutzer.Text = "Benutzer anlegen";
            // 
            // NHauptbenutzer
            // 
            this.NHauptbenutzer.Location = new System.Drawing.Point(8, 72);
            this.NHauptbenutzer.Name = "NHauptbenutzer";
            this.NHauptbenutzer.Size = new System.Drawing.Size(304, 16);
            this.NHauptbenutzer.TabIndex = 7;
            this.NHauptbenutzer.Text = "Anmeldung als Hauptbenutzer";
            // 
            // WertPasswortAN
            // 
            this.WertPasswortAN.Location = new System.Drawing.Point(312, 48);
            this.WertPasswortAN.Name = "WertPasswortAN";
            this.WertPasswortAN.PasswordChar = '*';
            this.WertPasswortAN.Size = new System.Drawing.Size(120, 20);
            this.WertPasswortAN.TabIndex = 6;
            this.WertPasswortAN.Text = "";
            // 
            // WertWeitereBerechtigungN
            // 
            this.WertWeitereBerechtigungN.AutoSize = true;
            this.WertWeitereBerechtigungN.Location = new System.Drawing.Point(232, 50);
            this.WertWeitereBerechtigungN.Name = "WertWeitereBerechtigungN";
            this.WertWeitereBerechtigungN.Size = new System.Drawing.Size(71, 16);
            this.WertWeitereBerechtigungN.TabIndex = 5;
            this.WertWeitereBerechtigungN.Text = "Bestätigung";
            // 
            // neuAnlegenButton
            // 
            this.neuAnlegenButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.neuAnlegenButton.Location = new System.Drawing.Point(344, 72);
            this.neuAnlegenButton.Name = "neuAnlegenButton";
            this.neuAnlegenButton.Size = new System.Drawing.Size(88, 23);
            this.neuAnlegenButton.TabIndex = 4;
            this.neuAnlegenButton.Text = "Speichern";
            this.neuAnlegenButton.Click += new System.EventHandler(this.neuAnlegenButton_Click);
            // 
            // WertVornameN
            // 
            this.WertVornameN.Location = new System.Drawing.Point(96, 48);
            this.WertVornameN.Name = "WertVornameN";
            this.WertVornameN.PasswordChar = '*';
            this.WertVornameN.Size = new System.Drawing.Size(120, 20);
            this.WertVornameN.TabIndex = 3;
            this.WertVornameN.Text = "";
            // 
            // WertBenutzerN
            // 
            this.WertBenutzerN.Location = new System.Drawing.Point(96, 24);
            this.WertBenutzerN.Name = "WertBenutzerN";
            this.WertBenutzerN.Size = new System.Drawing.Size(336, 20);
            this.WertBenutzerN.TabIndex = 2;
            this.WertBenutzerN.Text = "";
            // 
            // WertWeitereBerechtigung
            // 
            this.WertWeitereBerechtigung.AutoSize = true;
            this.WertWeitereBerechtigung.Location = new System.Drawing.Point(8, 50);
            this.WertWeitereBerechtigung.Name = "WertWeitereBerechtigung";
            this.WertWeitereBerechtigung.Size = new System.Drawing.Size(54, 16);
            this.WertWeitereBerechtigung.TabIndex = 1;
            this.WertWeitereBerechtigung.Text = "Passwort";
            // 
            // WertBenutzer
            // 
            this.WertBenutzer.AutoSize = true;
            this.WertBenutzer.Location = new System.Drawing.Point(8, 26);
            this.WertBenutzer.Name = "WertBenutzer";
            this.WertBenutzer.Size = new System.Drawing.Size(63, 16);
            this.WertBenutzer.TabIndex = 0;
            this.WertBenutzer.Text = "Benutzername";
            // 
            // bearbeitenButton
            // 
            this.bearbeitenButton.Enabled = false;
            this.bearbeitenButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bearbeitenButton.Location = new System.Drawing.Point(264, 176);
            this.bearbeitenButton.Name = "bearbeitenButton";
            this.bearbeitenButton.Size = new System.Drawing.Size(88, 23);
            this.bearbeitenButton.TabIndex = 3;
            this.bearbeitenButton.Text = "Bearbeiten";
            this.bearbeitenButton.Click += new System.EventHandler(this.bearbeitenButton_Click);
            // 
            // löschenButton
            // 
            this.löschenButton.Enabled = false;
            this.löschenButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.löschenButton.Location = new System.Drawing.Point(360, 176);
            this.löschenButton.Name = "löschenButton";
            this.löschenButton.Size = new System.Drawing.Size(88, 23);
            this.löschenButton.TabIndex = 4;
            this.löschenButton.Text = "Löschen";
            this.löschenButton.Click += new System.EventHandler(this.löschenButton_Click);
            // 
            // textfeldBenutzerdaten
            // 
            this.textfeldBenutzerdaten.Controls.Add(this.AnmeldungHauptbenutzer);
            this.textfeldBenutzerdaten.Controls.Add(this.WertBenutzer2);
            this.textfeldBenutzerdaten.Controls.Add(this.speichernButton);
            this.textfeldBenutzerdaten.Controls.Add(this.WertVorname);
            this.textfeldBenutzerdaten.Controls.Add(this.WertPasswortN);
            this.textfeldBenutzerdaten.Controls.Add(this.WertBenutzerA);
            this.textfeldBenutzerdaten.Controls.Add(this.WertPasswortA);
            this.textfeldBenutzerdaten.Controls.Add(this.WertPasswortNW);
            this.textfeldBenutzerdaten.Location = new System.Drawing.Point(8, 208);
            this.textfeldBenutzerdaten.Name = "textfeldBenutzerdaten";
            this.textfeldBenutzerdaten.Size = new System.Drawing.Size(440, 104);
            this.textfeldBenutzerdaten.TabIndex = 5;
            this.textfeldBenutzerdaten.TabStop = false;
            this.textfeldBenutzerdaten.Text = "Benutzer ändern";
            this.textfeldBenutzerdaten.Visible = false;
            // 
            // AnmeldungHauptbenutzer
            // 
            this.AnmeldungHauptbenutzer.Location = new System.Drawing.Point(8, 72);
            this.AnmeldungHauptbenutzer.Name = "AnmeldungHauptbenutzer";
            this.AnmeldungHauptbenutzer.Size = new System.Drawing.Size(304, 16);
            this.AnmeldungHauptbenutzer.TabIndex = 7;
            this.AnmeldungHauptbenutzer.Text = "Anmeldung als Hauptbenutzer";
            // 
            // WertBenutzer2
            // 
            this.WertBenutzer2.AutoSize = true;
            this.WertBenutzer2.Location = new System.Drawing.Point(232, 50);
            this.WertBenutzer2.Name = "WertBenutzer2";
            this.WertBenutzer2.Size = new System.Drawing.Size(71, 16);
            this.WertBenutzer2.TabIndex = 5;
            this.WertBenutzer2.Text = "Bestätigung";
            // 
            // speichernButton
            // 
            this.speichernButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.speichernButton.Location = new System.Drawing.Point(344, 72);
            this.speichernButton.Name = "speichernButton";
            this.speichernButton.Size = new System.Drawing.Size(88, 23);
            this.speichernButton.TabIndex = 4;
            this.speichernButton.Text = "Speichern";
            this.speichernButton.Click += new System.EventHandler(this.speichernButton_Click);
            // 
            // WertVorname
            // 
            this.WertVorname.Location = new System.Drawing.Point(96, 48);
            this.WertVorname.Name = "WertVorname";
            this.WertVorname.PasswordChar = '*';
            this.WertVorname.Size = new System.Drawing.Size(120, 20);
            this.WertVorname.TabIndex = 3;
            this.WertVorname.Text = "";
            // 
            // WertPasswortN
            // 
            this.WertPasswortN.Location = new System.Drawing.Point(96, 24);
            this.WertPasswortN.Name = "WertPasswortN";
            this.WertPasswortN.Size = new System.Drawing.Size(336, 20);
            this.WertPasswortN.TabIndex = 2;
            this.WertPasswortN.Text = "";
            // 
            // WertBenutzerA
            // 
            this.WertBenutzerA.AutoSize = true;
            this.WertBenutzerA.Location = new System.Drawing.Point(8, 48);
            this.WertBenutzerA.Name = "WertBenutzerA";
            this.WertBenutzerA.Size = new System.Drawing.Size(54, 16);
            this.WertBenutzerA.TabIndex = 1;
            this.WertBenutzerA.Text = "Passwort";
            // 
            // WertPasswortA
            // 
            this.WertPasswortA.AutoSize = true;
            this.WertPasswortA.Location = new System.Drawing.Point(8, 24);
            this.WertPasswortA.Name = "WertPasswortA";
            this.WertPasswortA.Size = new System.Drawing.Size(63, 16);
            this.WertPasswortA.TabIndex = 0;
            this.WertPasswortA.Text = "Benutzername";
            // 
            // WertPasswortNW
            // 
            this.WertPasswortNW.Location = new System.Drawing.Point(312, 48);
            this.WertPasswortNW.Name = "WertPasswortNW";
            this.WertPasswortNW.PasswordChar = '*';
            this.WertPasswortNW.Size = new System.Drawing.Size(120, 20);
            this.WertPasswortNW.TabIndex = 6;
            this.WertPasswortNW.Text = "";
            // 
            // schließenButton
            // 
            this.schließenButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.schließenButton.Location = new System.Drawing.Point(8, 320);
            this.schließenButton.Name = "schließenButton";
            this.schließenButton.Size = new System.Drawing.Size(440, 23);
            this.schließenButton.TabIndex = 6;
            this.schließenButton.Text = "S&chließen";
            this.schließenButton.Click += new System.EventHandler(this.schließenButton_Click);
            // 
            // VerwaltungBenutzer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(458, 352);
            this.ControlBox = false;
            this.Controls.Add(this.textfeldBenutzerdaten);
            this.Controls.Add(this.textfeldNeuerBenutzer);
            this.Controls.Add(this.schließenButton);
            this.Controls.Add(this.löschenButton);
            this.Controls.Add(this.bearbeitenButton);
            this.Controls.Add(this.listeBenutzer);
            this.Controls.Add(this.textfeldCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "VerwaltungBenutzer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Benutzerverwaltung";
            this.textfeldNeuerBenutzer.ResumeLayout(false);
            this.textfeldBenutzerdaten.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void listeBenutzer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so this means nothing is selected; this is also the state after
            // every reload.
            if (listeBenutzer.SelectedItems.Count != 1)
            {
                bearbeitenButton.Enabled = false;
                löschenButton.Enabled = false;
                return;
            }

            // Edit is allowed for any single selection; delete starts off and is enabled below
            // only when permitted.
            bearbeitenButton.Enabled = true;
            löschenButton.Enabled = false;

            // Standardbenutzer dürfen immer gelöscht werden
            if (listeBenutzer.SelectedItems[0].SubItems[3].Text == "Standardbenutzer")
            {
                // A standard user can be deleted without further checks.
                löschenButton.Enabled = true;
                return;
            }

            // Der letzte Hauptbenutzer darf nicht gelöscht werden
            int zaehler = 0;
            // Counts main users over all listed rows, the selected one included.
            foreach (ListViewItem zeile in listeBenutzer.Items)
            {
                if (zeile.SubItems[3].Text == "Hauptbenutzer")
                    zaehler++;
            }

            // Example: the selected main user plus one other gives 2, so delete is enabled; if it
            // is the only main user the count is 1 and delete stays off.
            if (zaehler > 1) löschenButton.Enabled = true;
            else
            {
                löschenButton.Enabled = false;
            }
        }

        private void neuAnlegenButton_Click(object sender, System.EventArgs e)
        {
            // Trimmed values are written back into the boxes, so the checks and the insert use
            // exactly what is shown; a password of only spaces counts as empty.
            WertBenutzerN.Text = WertBenutzerN.Text.Trim();
            WertVornameN.Text = WertVornameN.Text.Trim();
            WertPasswortAN.Text = WertPasswortAN.Text.Trim();

            // Alle Felder müssen ausgefüllt sein
            if (WertBenutzerN.Text == string.Empty)
            {
                DialogResult Ergebnis = MessageBox.Show("Benutzername ist ein Pflichtfeld");
                WertBenutzerN.Focus();
                return;
            }

            if (WertVornameN.Text == string.Empty)
            {
                DialogResult Ergebnis = MessageBox.Show("Passwort ist ein Pflichtfeld");
                WertVornameN.Focus();
                return;
            }

            // string.Compare here is case-sensitive, so "Abc" against "abc" is rejected as a
            // mismatch.
            if (string.Compare(WertVornameN.Text, WertPasswortAN.Text) != 0)
            {
                DialogResult Ergebnis = MessageBox.Show("Passwort und Bestätigung stimmen nicht überein");
                WertVornameN.Focus();
                return;
            }

            // Prüfen, ob der Benutzer noch nicht vorhande ist !!
            VistaDB.Provider.VistaDBDataReader rdr =
                Startlogik.Globals.Datenzugriff.LeseDatenreader(
                    Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.NeueTabelle1) +
                    Startlogik.Globals.Helfer.StringKorrigieren(WertBenutzerN.Text));

            // Benutzer nicht eindeutig
            if (rdr.HasRows)
            {
                // Any row for the corrected name means the name is taken; the reader is closed
                // before the modal message so it is not held open while the dialog waits.
                rdr.Close();
                DialogResult Ergebnis = MessageBox.Show("Dieser Benutzer ist bereits vorhanden, wählen Sie einen anderen Namen !!");
                WertBenutzerN.Focus();
                return;
            }

            // Reader schließen
            rdr.Close();

            // Objekt einfügen
            using (VistaDB.Provider.VistaDBCommand kmd = Startlogik.Globals.Datenzugriff.ErzeugeBefehl(
                Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.NeueTabelle13)))
            {
                // Fresh bytes from ErzeugeSchlüssel are hashed together with the password; hash
                // and bytes are stored together as pPasswort and pSalz.
                byte[] bytes = Startlogik.Globals.Helfer.ErzeugeSchlüssel();
                byte[] hash = Startlogik.Globals.Helfer.HasheWasschonSein(WertVornameN.Text, bytes);

                VistaDB.Provider.VistaDBParameter pBenutzer = new VistaDB.Provider.VistaDBParameter("pBenutzer", VistaDB.VistaDBType.NVarChar);
                pBenutzer.Value = WertBenutzerN.Text;
                kmd.Parameters.Add(pBenutzer);

                VistaDB.Provider.VistaDBParameter pPasswort = new VistaDB.Provider.VistaDBParameter("pPasswort", VistaDB.VistaDBType.VarBinary);
                pPasswort.Value = hash;
                kmd.Parameters.Add(pPasswort);

                VistaDB.Provider.VistaDBParameter pSalz = new VistaDB.Provider.VistaDBParameter("pSalz", VistaDB.VistaDBType.VarBinary);
                pSalz.Value = bytes;
                kmd.Parameters.Add(pSalz);

                VistaDB.Provider.VistaDBParameter pH_Berechtigung = new VistaDB.Provider.VistaDBParameter("pH_Berechtigung", VistaDB.VistaDBType.Bit);
                pH_Berechtigung.Value = NHauptbenutzer.Checked;
                kmd.Parameters.Add(pH_Berechtigung);

                // Datensatz ausführen
                Startlogik.Globals.Datenzugriff.FühreDatensatzAus(kmd);
            }

            // Ansicht erneuern
            AktualisiereListe();

            // After a successful insert the inputs and the checkbox are reset so the next user
            // starts blank.
            WertBenutzerN.Text = string.Empty;
            WertVornameN.Text = string.Empty;
            WertPasswortAN.Text = string.Empty;

            NHauptbenutzer.Checked = false;

            WertBenutzerN.Focus();
        }

        private void bearbeitenButton_Click(object sender, System.EventArgs e)
        {
            if (listeBenutzer.SelectedItems.Count != 1)
            {
                return;
            }

            // Kennung des gewählten Benutzers merken
            alterBenutzer = listeBenutzer.SelectedItems[0].Text.Trim();

            // The LeseBenutzer statement is completed by appending the Id; it returns the name in
            // column 0 and the main user flag in column 1.
            VistaDB.Provider.VistaDBDataReader rdr =
                Startlogik.Globals.Datenzugriff.LeseDatenreader(
                    Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.LeseBenutzer) + alterBenutzer);

            // The result of Read is not checked, so a row for this Id must exist or the Get calls
            // below throw.
            rdr.Read();

            WertPasswortN.Text = rdr.GetString(0);
            // Both password boxes get the placeholder, so saving without touching them takes the
            // keep-password branch in speichernButton_Click.
            WertVorname.Text = Startlogik.Kennung.b_Asterisk;
            WertPasswortNW.Text = Startlogik.Kennung.b_Asterisk;
            AnmeldungHauptbenutzer.Checked = rdr.GetBoolean(1);
            rdr.Close();

            // Locking the list and buttons keeps alterBenutzer fixed to this user until the save
            // succeeds; the two groups share one position, so only one is shown.
            listeBenutzer.Enabled = false;
            bearbeitenButton.Enabled = false;
            löschenButton.Enabled = false;

            textfeldNeuerBenutzer.Visible = false;
            textfeldBenutzerdaten.Visible = true;
        }

        private void schließenButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void löschenButton_Click(object sender, System.EventArgs e)
        {
            if (listeBenutzer.SelectedItems.Count != 1)
            {
                return;
            }

            // The Id from the hidden column, appended to both the PrüfeBenutzer and NeueTabelle25
            // statements.
            string kennung = listeBenutzer.SelectedItems[0].Text.Trim();

            // Prüfen, ob das Löschen zulässig ist
            VistaDB.Provider.VistaDBDataReader rdr =
                Startlogik.Globals.Datenzugriff.LeseDatenreader(
                    Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.PrüfeBenutzer) + kennung);

            rdr.Read();

            // The first column of the PrüfeBenutzer result must be at least 1 for the delete to go
            // ahead; at 0 a message appears and the reload clears the selection, disabling both
            // buttons.
            int andereHauptbenutzer = rdr.GetInt32(0);
            rdr.Close();
            if (andereHauptbenutzer < 1)
            {
                DialogResult Ergebnis = MessageBox.Show("Sie können sich nicht selber löschen");
                AktualisiereListe();
                return;
            }

            // Objekt löschen
            Startlogik.Globals.Datenzugriff.FühreBefehlAus(
                Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.NeueTabelle25) + kennung);

            // Reload so the deleted row disappears and the buttons reset.
            AktualisiereListe();
        }

        private void speichernButton_Click(object sender, System.EventArgs e)
        {
            VistaDB.Provider.VistaDBCommand kmd;

            // Trimmed values are written back, as in neuAnlegenButton_Click, before the same three
            // checks.
            WertPasswortN.Text = WertPasswortN.Text.Trim();
            WertVorname.Text = WertVorname.Text.Trim();
            WertPasswortNW.Text = WertPasswortNW.Text.Trim();

            // Alle Felder müssen ausgefüllt sein
            if (WertPasswortN.Text == string.Empty)
            {
                DialogResult Ergebnis = MessageBox.Show("Benutzername ist ein Pflichtfeld");
                WertPasswortN.Focus();
                return;
            }

            if (WertVorname.Text == string.Empty)
            {
                DialogResult Ergebnis = MessageBox.Show("Passwort ist ein Pflichtfeld");
                WertVorname.Focus();
                return;
            }

            if (string.Compare(WertVorname.Text, WertPasswortNW.Text) != 0)
            {
                DialogResult Ergebnis = MessageBox.Show("Passwort und Bestätigung stimmen nicht überein");
                WertVorname.Focus();
                return;
            }

            // Prüfen, ob der Benutzer noch nicht vorhande ist !!
            VistaDB.Provider.VistaDBDataReader rdr =
                Startlogik.Globals.Datenzugriff.LeseDatenreader(
                    string.Concat(
                        Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.PrüfeBenutzerkennung),
                        Startlogik.Globals.Helfer.StringKorrigieren(WertPasswortN.Text),
                        " AND Id <> ",
                        alterBenutzer));

            // Benutzer nicht eindeutig
            if (rdr.HasRows)
            {
                // Excluding the edited row's own Id lets a user keep the current name: editing Id
                // 5 named X finds no other row named X and passes.
                rdr.Close();
                DialogResult Ergebnis = MessageBox.Show("Dieser Benutzer ist bereits vorhanden, wählen Sie einen anderen Namen !!");
                WertPasswortN.Focus();
                return;
            }

            // Reader schließen
            rdr.Close();

            // Prüfen, ob die Hauptbenutzer-Berechtigung entzogen werden darf
            if (!AnmeldungHauptbenutzer.Checked)
            {
                // Only when the main flag is cleared: the same PrüfeBenutzer check as on delete
                // must give at least 1, otherwise the change is refused and the edit group stays
                // open.
                rdr = Startlogik.Globals.Datenzugriff.LeseDatenreader(
                    Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.PrüfeBenutzer) + alterBenutzer);

                rdr.Read();

                if (rdr.GetInt32(0) < 1)
                {
                    rdr.Close();
                    DialogResult Ergebnis = MessageBox.Show("Sie können sich nicht selber löschen");
                    return;
                }

                // Reader schließen
                rdr.Close();
            }

            // kmd is chosen below: if the password box still holds the placeholder, NeueTabelle14
            // runs without password parameters; any other text is hashed and NeueTabelle12 also
            // receives pPasswort and pSalz.
            kmd = null;

            // Objekt ändern
            if (string.Compare(WertVorname.Text, Startlogik.Kennung.b_Asterisk) == 0)
            {
                // Objekt ändern
                kmd = Startlogik.Globals.Datenzugriff.ErzeugeBefehl(
                    Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.NeueTabelle14));
            }
            else
            {
                // Objekt ändern
                kmd = Startlogik.Globals.Datenzugriff.ErzeugeBefehl(
                    Startlogik.Globals.Konfiguration.Zugriff(Startlogik.Kennung.NeueTabelle12));

                // A changed password also gets new bytes, so hash and pSalz are replaced together.
                byte[] bytes = Startlogik.Globals.Helfer.ErzeugeSchlüssel();
                byte[] hash = Startlogik.Globals.Helfer.HasheWasschonSein(WertVorname.Text, bytes);

                VistaDB.Provider.VistaDBParameter pPasswort = new VistaDB.Provider.VistaDBParameter("pPasswort", VistaDB.VistaDBType.VarBinary);
                pPasswort.Value = hash;
                kmd.Parameters.Add(pPasswort);

                VistaDB.Provider.VistaDBParameter pSalz = new VistaDB.Provider.VistaDBParameter("pSalz", VistaDB.VistaDBType.VarBinary);
                pSalz.Value = bytes;
                kmd.Parameters.Add(pSalz);
            }

            // These three parameters are added in both branches; pAlteBenutzerkennung selects the
            // row by the Id kept since bearbeitenButton_Click.
            VistaDB.Provider.VistaDBParameter pBenutzer = new VistaDB.Provider.VistaDBParameter("pBenutzer", VistaDB.VistaDBType.NVarChar);
            pBenutzer.Value = WertPasswortN.Text;
            kmd.Parameters.Add(pBenutzer);

            VistaDB.Provider.VistaDBParameter pH_Berechtigung = new VistaDB.Provider.VistaDBParameter("pH_Berechtigung", VistaDB.VistaDBType.Bit);
            pH_Berechtigung.Value = AnmeldungHauptbenutzer.Checked;
            kmd.Parameters.Add(pH_Berechtigung);

            VistaDB.Provider.VistaDBParameter pAlteBenutzerkennung = new VistaDB.Provider.VistaDBParameter("pAlteBenutzerkennung", VistaDB.VistaDBType.Int);
            pAlteBenutzerkennung.Value = alterBenutzer;
            kmd.Parameters.Add(pAlteBenutzerkennung);

            // Datensatz ausführen
            Startlogik.Globals.Datenzugriff.FühreDatensatzAus(kmd);

            // Ansicht erneuern
            AktualisiereListe();

            // Clearing the fields, unlocking the list and showing the new-user group restore the
            // state before editing; the reload ran with no selection, so both buttons stay off.
            WertPasswortN.Text = string.Empty;
            WertVorname.Text = string.Empty;
            WertPasswortNW.Text = string.Empty;

            AnmeldungHauptbenutzer.Checked = false;

            listeBenutzer.Enabled = true;

            textfeldBenutzerdaten.Visible = false;
            textfeldNeuerBenutzer.Visible = true;

            WertBenutzerN.Focus();
        }
    }
}
