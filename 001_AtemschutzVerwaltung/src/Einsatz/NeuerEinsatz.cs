/*
 * Wizard dialog that creates one mission row. The constructor presets the alarm time and type, the
 * Next handler checks the basic-data page, and the Finish handler inserts the row and reads back
 * its ID. Callers read the result through GetFremdIdEinsatz and GetEinsatzbeschreibung after the
 * dialog closes with OK; after Cancel the ID stays 0 and the title stays empty.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
    using System;
    using System.Windows.Forms;
    using VistaDB.Provider;

    /// <summary>
    /// In diesem Assistenten wird ein neuer Einsatz angelegt.
    /// </summary>
    public class NeuerEinsatz : System.Windows.Forms.Form
    {
        #region Private Attribute
        private DevExpress.XtraWizard.WizardControl uiWizard;
        private DevExpress.XtraWizard.WelcomeWizardPage wpWillkommen;
        private DevExpress.XtraWizard.WizardPage wpGrunddaten;
        private DevExpress.XtraWizard.CompletionWizardPage wpFertig;
        private Label lblAlarmzeit;
        private Label lblTitel;
        private Label lblOrt;
        private Label lblArt;
        private DateTimePicker dtpAlarmzeit;
        private TextBox txtTitel;
        private TextBox txtOrt;
        private ComboBox cbArt;
        /// <summary>
        /// Set only after a successful insert; 0 until then.
        /// </summary>
        private int neueEinsatzId;
        private string neuerTitel = "";
        #endregion

        #region Konstruktor

        public NeuerEinsatz()
        {
            InitializeComponent();
            this.dtpAlarmzeit.Value = DateTime.Now;
            // The list is drop-down only, so the type cannot be unselected afterwards and the
            // insert always gets index 0 or 1.
            this.cbArt.SelectedIndex = 0;
        }

        #endregion

        #region Public Funktionen

        /// <summary>
        /// Datenbank-ID des neuen Einsatzes (0, wenn keiner angelegt wurde).
        /// </summary>
        public int GetFremdIdEinsatz()
        {
            return neueEinsatzId;
        }

        /// <summary>
        /// Titel des neuen Einsatzes.
        /// </summary>
        public string GetEinsatzbeschreibung()
        {
            return neuerTitel;
        }

        #endregion

        #region Private Funktionen

        private void InitializeComponent()
        {
            this.uiWizard = new DevExpress.XtraWizard.WizardControl();
            this.wpWillkommen = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wpGrunddaten = new DevExpress.XtraWizard.WizardPage();
            this.wpFertig = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblAlarmzeit = new System.Windows.Forms.Label();
            this.lblTitel = new System.Windows.Forms.Label();
            this.lblOrt = new System.Windows.Forms.Label();
            this.lblArt = new System.Windows.Forms.Label();
            this.dtpAlarmzeit = new System.Windows.Forms.DateTimePicker();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.txtOrt = new System.Windows.Forms.TextBox();
            this.cbArt = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiWizard)).BeginInit();
            this.uiWizard.SuspendLayout();
            this.wpGrunddaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAlarmzeit
            // 
            this.lblAlarmzeit.AutoSize = true;
            this.lblAlarmzeit.Location = new System.Drawing.Point(3, 6);
            this.lblAlarmzeit.Name = "lblAlarmzeit";
            this.lblAlarmzeit.Text = "Alarmierung:";
            // 
            // dtpAlarmzeit
            // 
            this.dtpAlarmzeit.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpAlarmzeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAlarmzeit.Location = new System.Drawing.Point(156, 3);
            this.dtpAlarmzeit.Name = "dtpAlarmzeit";
            this.dtpAlarmzeit.Size = new System.Drawing.Size(306, 20);
            this.dtpAlarmzeit.TabIndex = 1;
            // 
            // lblTitel
            // 
            this.lblTitel.AutoSize = true;
            this.lblTitel.Location = new System.Drawing.Point(3, 32);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Text = "Einsatztitel *:";
            // 
            // txtTitel
            // 
            this.txtTitel.Location = new System.Drawing.Point(156, 29);
            this.txtTitel.MaxLength = 100;
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Size = new System.Drawing.Size(306, 20);
            this.txtTitel.TabIndex = 2;
            // 
            // lblOrt
            // 
            this.lblOrt.AutoSize = true;
            this.lblOrt.Location = new System.Drawing.Point(3, 58);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.Text = "Einsatzort:";
            // 
            // txtOrt
            // 
            this.txtOrt.Location = new System.Drawing.Point(156, 55);
            this.txtOrt.MaxLength = 100;
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(306, 20);
            this.txtOrt.TabIndex = 3;
            // 
            // lblArt
            // 
            this.lblArt.AutoSize = true;
            this.lblArt.Location = new System.Drawing.Point(3, 84);
            this.lblArt.Name = "lblArt";
            this.lblArt.Text = "Art:";
            // 
            // cbArt
            // 
            this.cbArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArt.Items.AddRange(new object[] { "Einsatz", "Einsatzübung" });
            this.cbArt.Location = new System.Drawing.Point(156, 81);
            this.cbArt.Name = "cbArt";
            this.cbArt.Size = new System.Drawing.Size(306, 21);
            this.cbArt.TabIndex = 4;
            // 
            // wpWillkommen
            // 
            this.wpWillkommen.IntroductionText = "Mit diesem Assistenten legen Sie einen neuen Einsatz an. Teilnehmer und Trupps erfassen Sie danach auf der Seite des Einsatzes.";
            this.wpWillkommen.Name = "wpWillkommen";
            this.wpWillkommen.ProceedText = "Klicken Sie auf Weiter, um fortzufahren.";
            this.wpWillkommen.Size = new System.Drawing.Size(301, 204);
            this.wpWillkommen.Text = "Neuen Einsatz anlegen";
            // 
            // wpGrunddaten
            // 
            this.wpGrunddaten.Controls.Add(this.lblAlarmzeit);
            this.wpGrunddaten.Controls.Add(this.dtpAlarmzeit);
            this.wpGrunddaten.Controls.Add(this.lblTitel);
            this.wpGrunddaten.Controls.Add(this.txtTitel);
            this.wpGrunddaten.Controls.Add(this.lblOrt);
            this.wpGrunddaten.Controls.Add(this.txtOrt);
            this.wpGrunddaten.Controls.Add(this.lblArt);
            this.wpGrunddaten.Controls.Add(this.cbArt);
            this.wpGrunddaten.DescriptionText = "Geben Sie die Grunddaten des Einsatzes ein.";
            this.wpGrunddaten.Name = "wpGrunddaten";
            this.wpGrunddaten.Size = new System.Drawing.Size(465, 215);
            this.wpGrunddaten.Text = "Allgemeines";
            // 
            // wpFertig
            // 
            this.wpFertig.FinishText = "Der Einsatz wird mit diesen Daten angelegt.";
            this.wpFertig.Name = "wpFertig";
            this.wpFertig.ProceedText = "Zum Beenden klicken Sie auf Fertigstellen.";
            this.wpFertig.Size = new System.Drawing.Size(301, 227);
            this.wpFertig.Text = "Assistent abschließen";
            // 
            // uiWizard
            // 
            this.uiWizard.CancelText = "Abbrechen";
            this.uiWizard.Controls.Add(this.wpWillkommen);
            this.uiWizard.Controls.Add(this.wpGrunddaten);
            this.uiWizard.Controls.Add(this.wpFertig);
            this.uiWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiWizard.FinishText = "&Fertigstellen";
            this.uiWizard.HeaderImage = Properties.Resources.AssistentKopf;
            this.uiWizard.Image = Properties.Resources.AssistentBild;
            this.uiWizard.ImageWidth = 164;
            this.uiWizard.Location = new System.Drawing.Point(0, 0);
            this.uiWizard.Name = "uiWizard";
            this.uiWizard.NextText = "&Weiter >";
            this.uiWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
                this.wpWillkommen,
                this.wpGrunddaten,
                this.wpFertig});
            this.uiWizard.PreviousText = "< &Zurück";
            this.uiWizard.Size = new System.Drawing.Size(497, 360);
            this.uiWizard.CancelClick += new System.ComponentModel.CancelEventHandler(this.WizardAbbrechen);
            this.uiWizard.FinishClick += new System.ComponentModel.CancelEventHandler(this.WizardFertig);
            this.uiWizard.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardWeiter);
            // 
            // NeuerEinsatz
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(497, 360);
            this.Controls.Add(this.uiWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NeuerEinsatz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neuen Einsatz anlegen";
            ((System.ComponentModel.ISupportInitialize)(this.uiWizard)).EndInit();
            this.uiWizard.ResumeLayout(false);
            this.wpGrunddaten.ResumeLayout(false);
            this.wpGrunddaten.PerformLayout();
            this.ResumeLayout(false);
        }

        private void WizardAbbrechen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void WizardWeiter(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            // Only the basic-data page is checked; Next on the welcome page passes through.
            if (e.Page != this.wpGrunddaten)
            {
                return;
            }
            // Written back into the boxes so the empty-title check and the later insert see the
            // same text; a title of only spaces counts as empty.
            this.txtTitel.Text = this.txtTitel.Text.Trim();
            this.txtOrt.Text = this.txtOrt.Text.Trim();
            if (this.dtpAlarmzeit.Value > DateTime.Now)
            {
                MessageBox.Show("Das Einsatzdatum liegt in der Zukunft");
                this.dtpAlarmzeit.Focus();
                // Handled keeps the wizard on this page; only the first failing check is shown.
                e.Handled = true;
                return;
            }
            if (this.txtTitel.Text == string.Empty)
            {
                MessageBox.Show("Bitte den Einsatztitel angeben!");
                this.txtTitel.Focus();
                e.Handled = true;
            }
        }

        private void WizardFertig(object sender, System.ComponentModel.CancelEventArgs e)
        {
            VistaDBDataReader reader = null;
            try
            {
                // Date and time in the current culture's short formats, quoted for the SQL text.
                string datum = "'" + this.dtpAlarmzeit.Value.ToShortDateString() + " " + this.dtpAlarmzeit.Value.ToShortTimeString() + "'";
                string titel = "'" + Database.Escape(this.txtTitel.Text) + "'";
                string ort = "'" + Database.Escape(this.txtOrt.Text) + "'";
                // Art is stored as the list index: 0 for Einsatz, 1 for Einsatzübung.
                Database.ExecuteNonQuery("INSERT INTO Einsaetze (Alarmzeit, Titel, Ort, Art) VALUES (" +
                    datum + ", " + titel + ", " + ort + ", " + this.cbArt.SelectedIndex.ToString() + ")");

                // The new ID is taken as the highest ID with this title: with older rows 7 and 12
                // titled "Brand" and the new row 13, the first row read is 13.
                reader = Database.GetDataReader("SELECT ID FROM Einsaetze WHERE Titel = " + titel + " ORDER BY ID DESC");
                reader.Read();
                this.neueEinsatzId = reader.GetInt32(0);
                reader.Close();

                this.neuerTitel = this.txtTitel.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Form, event data and reader are logged and the exception is rethrown, so the
                // dialog stays open.
                Singletons.ExceptionReporter.Report(ex, this, sender, e, reader);
                throw;
            }
        }

        #endregion
    }
}
