/*
 * A modal dialog for editing a Truppmitglied's Druck, PA number and Maske, or only the Maske in
 * filter mode. The constructor fills the controls from its arguments. OK checks the Druck spinner,
 * copies its value into FilterDruck and closes with DialogResult.OK. The caller then reads Druck,
 * Pa and Maske. Pa and Maske read the text boxes on each call, while Druck returns only the value
 * stored by a successful OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Truppmitglied bearbeiten
    /// </summary>
    public class BearbeiteTruppmitglied : Form
    {

        #region Felder

        private Container components;
        private Label Label_Druck;
        private Button Button_OK;
        private Button Button_Abbrechen;
        /// <summary>
        /// Set only in Button_OK_Click, so Druck returns 0 unless OK passed validation.
        /// </summary>
        private int FilterDruck;
        private TextBox TextBox_PA;
        private TextBox TextBox_Maske;
        private Label Label_PA;
        private Label Label_Maske;
        /// <summary>
        /// Its range is 0 to 500 (the designer sets Maximum, and Minimum keeps its default of 0).
        /// OK rejects 0 only while the spinner is enabled.
        /// </summary>
        private NumericUpDown NumericUpDown_Druck;

        #endregion

        #region Methoden

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="filter">Filter-Flag</param>
        /// <param name="druck">Druck</param>
        /// <param name="pa">PA-Nummer</param>
        /// <param name="maske">Maske</param>
        public BearbeiteTruppmitglied(bool filter, int druck, string pa, string maske)
        {
            // Initialisieren
            this.InitializeComponent();

            // Feld-Werte übernehmen
            if (filter)
            {
                // Filter
                this.NumericUpDown_Druck.Value = 0;
                // In filter mode the druck and pa arguments are ignored. Disabling the spinner
                // also skips the minimum check on OK, so Druck comes back as 0.
                this.TextBox_PA.Text = "";
                this.TextBox_Maske.Text = maske;

                // Druck und PA sperren
                this.NumericUpDown_Druck.Enabled = false;
                this.TextBox_PA.Enabled = false;
            }
            else
            {
                // Truppmitglied
                this.NumericUpDown_Druck.Value = druck;
                this.TextBox_PA.Text = pa;
                this.TextBox_Maske.Text = maske;
            }
        }

        /// <summary>
        /// Druck
        /// </summary>
        public int Druck
        {
            get
            {
                return this.FilterDruck;
            }
        }

        /// <summary>
        /// Pa-Nummer
        /// </summary>
        public string Pa
        {
            // The text is trimmed on every read, so " 12 " yields "12", and blank input yields an
            // empty string.
            get
            {
                // PA ermitteln
                return this.TextBox_PA.Text.Trim();
            }
        }

        /// <summary>
        /// Maske
        /// </summary>
        public string Maske
        {
            get
            {
                // Maske ermitteln
                return this.TextBox_Maske.Text.Trim();
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Dispose-Flag</param>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block runs the base disposal even if disposing components throws.
            try
            {
                if (disposing && components != null)
                {
                    // Steuerelemente freigeben
                    components.Dispose();
                }
            }
            finally
            {
                // Basisklasse aufrufen
                base.Dispose(disposing);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Steuerelemente initialisieren
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Druck = new Label();
            this.Button_OK = new Button();
            this.Button_Abbrechen = new Button();
            this.NumericUpDown_Druck = new NumericUpDown();
            this.TextBox_PA = new TextBox();
            this.TextBox_Maske = new TextBox();
            this.Label_PA = new Label();
            this.Label_Maske = new Label();
            ((ISupportInitialize)this.NumericUpDown_Druck).BeginInit();
            this.SuspendLayout();

            // Label_Druck
            this.Label_Druck.AutoSize = true;
            this.Label_Druck.Location = new Point(8, 10);
            this.Label_Druck.Name = Singletons.ResourceTextLookup.GetString(3950);
            this.Label_Druck.Size = new Size(64, 16);
            this.Label_Druck.TabIndex = 5;
            this.Label_Druck.Text = Singletons.ResourceTextLookup.GetString(20731);

            // Button_OK
            this.Button_OK.FlatStyle = FlatStyle.System;
            this.Button_OK.Location = new Point(8, 96);
            this.Button_OK.Name = Singletons.ResourceTextLookup.GetString(256);
            this.Button_OK.Size = new Size(88, 23);
            this.Button_OK.TabIndex = 21;
            this.Button_OK.Text = Singletons.ResourceTextLookup.GetString(275);
            this.Button_OK.Click += new EventHandler(this.Button_OK_Click);

            // Button_Abbrechen
            this.Button_Abbrechen.DialogResult = DialogResult.Cancel;
            this.Button_Abbrechen.FlatStyle = FlatStyle.System;
            this.Button_Abbrechen.Location = new Point(104, 96);
            this.Button_Abbrechen.Name = Singletons.ResourceTextLookup.GetString(294);
            this.Button_Abbrechen.Size = new Size(88, 23);
            this.Button_Abbrechen.TabIndex = 22;
            this.Button_Abbrechen.Text = Singletons.ResourceTextLookup.GetString(313);
            this.Button_Abbrechen.Click += new EventHandler(this.Button_Abbrechen_Click);

            // NumericUpDown_Druck
            this.NumericUpDown_Druck.Location = new Point(96, 8);
            this.NumericUpDown_Druck.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.NumericUpDown_Druck.Name = Singletons.ResourceTextLookup.GetString(861);
            this.NumericUpDown_Druck.Size = new Size(96, 20);
            this.NumericUpDown_Druck.TabIndex = 23;

            // TextBox_PA
            this.TextBox_PA.Location = new Point(96, 40);
            this.TextBox_PA.Name = Singletons.ResourceTextLookup.GetString(20756);
            this.TextBox_PA.Size = new Size(96, 20);
            this.TextBox_PA.TabIndex = 24;
            this.TextBox_PA.Text = "";

            // TextBox_Maske
            this.TextBox_Maske.Location = new Point(96, 64);
            this.TextBox_Maske.Name = Singletons.ResourceTextLookup.GetString(20761);
            this.TextBox_Maske.Size = new Size(96, 20);
            this.TextBox_Maske.TabIndex = 25;
            this.TextBox_Maske.Text = "";

            // Label_PA
            this.Label_PA.AutoSize = true;
            this.Label_PA.Location = new Point(8, 42);
            this.Label_PA.Name = Singletons.ResourceTextLookup.GetString(1);
            this.Label_PA.Size = new Size(80, 16);
            this.Label_PA.TabIndex = 26;
            this.Label_PA.Text = Singletons.ResourceTextLookup.GetString(20772);

            // Label_Maske
            this.Label_Maske.AutoSize = true;
            this.Label_Maske.Location = new Point(8, 66);
            this.Label_Maske.Name = Singletons.ResourceTextLookup.GetString(31);
            this.Label_Maske.Size = new Size(41, 16);
            this.Label_Maske.TabIndex = 27;
            this.Label_Maske.Text = Singletons.ResourceTextLookup.GetString(20803);

            // Formular
            this.AcceptButton = this.Button_OK;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.CancelButton = this.Button_Abbrechen;
            this.ClientSize = new Size(202, 128);
            this.ControlBox = false;
            this.Controls.Add(this.Label_Maske);
            this.Controls.Add(this.Label_PA);
            this.Controls.Add(this.TextBox_Maske);
            this.Controls.Add(this.TextBox_PA);
            this.Controls.Add(this.NumericUpDown_Druck);
            this.Controls.Add(this.Button_Abbrechen);
            this.Controls.Add(this.Button_OK);
            this.Controls.Add(this.Label_Druck);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = Singletons.ResourceTextLookup.GetString(20816);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Singletons.ResourceTextLookup.GetString(20861);
            ((ISupportInitialize)this.NumericUpDown_Druck).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Abbrechen
        /// </summary>
        private void Button_Abbrechen_Click(object sender, EventArgs e)
        {
            // Formular schließen
            this.Close();
        }

        /// <summary>
        /// OK
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            // Druck prüfen
            if (this.NumericUpDown_Druck.Enabled && (int)this.NumericUpDown_Druck.Value < 1)
            {
                // Example: with the spinner enabled and at 0, this shows the message and refocuses
                // the spinner, and the dialog stays open without setting DialogResult.
                MessageBox.Show(Singletons.ResourceTextLookup.GetString(20902));
                this.NumericUpDown_Druck.Focus();
                return;
            }

            // Druck übernehmen und schließen
            this.FilterDruck = (int)this.NumericUpDown_Druck.Value;
            // ShowDialog reports OK only through this line. The Abbrechen button returns Cancel
            // through its own DialogResult.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

    }
}
