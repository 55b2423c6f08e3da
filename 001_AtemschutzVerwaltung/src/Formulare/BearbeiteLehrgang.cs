/*
 * A modal dialog that creates or edits one row of the Lehrgaenge table. A positive course id makes
 * the constructor load that row into the text boxes and date picker; zero or a negative id leaves
 * them blank. OK trims the inputs, rejects an empty Bezeichnung, then builds an UPDATE for the
 * loaded id or an INSERT tied to the traeger id, runs it and closes. Both button handlers hand any
 * exception to the ExceptionHandler extension and then rethrow it.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FenlaLia.AtemschutzVerwaltung.Extensions;
using Singletons;

#endregion

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public class BearbeiteLehrgang : Form
    {
        private Label lblVom;
        private Label lblBezeichnung;
        private Button btnOk;
        private Button btnCancel;
        private DateTimePicker dtpVom;
        private System.ComponentModel.Container components;
        /// <summary>
        /// A positive value selects edit mode in both the constructor and the OK handler; any other
        /// value means insert.
        /// </summary>
        private int m_lehrgangsId;
        /// <summary>
        /// Used only in the INSERT statement.
        /// </summary>
        private int m_traegerId;
        private TextBox txtBezeichnung;
        private Label lblOrt;
        private TextBox txtOrt;

        public BearbeiteLehrgang(int lehrgangsId, int traegerId)
        {
            InitializeComponent();

            m_lehrgangsId = lehrgangsId;
            m_traegerId = traegerId;

            // With id 5 the title comes from resource 41008 and the fields are filled; with 0 the
            // title comes from 41508 and the fields stay blank.
            if (m_lehrgangsId > 0)
            {
                Text = ResourceTextLookup.GetString(41008);

                //// Werte aus DB laden
                var rdr = Database.GetDataReader("SELECT * FROM Lehrgaenge WHERE ID=" + m_lehrgangsId + ";");

                var write = rdr.Read();

                //// zuweisung auf das Datacontext
                txtBezeichnung.Text = rdr.GetString(0);
                // Columns are read by position: 0 as text, 1 as date and 2 as text, so they follow
                // the column order that SELECT * returns.
                dtpVom.Value = rdr.GetDateTime(1);
                txtOrt.Text = rdr.GetString(2);
            }
            else
            {
                Text = ResourceTextLookup.GetString(41508);
            }
        }

        /// <summary>
        /// Builds a new dialog on every call.
        /// </summary>
        public static BearbeiteLehrgang Instance(int lehrgangsId, int traegerId)
        {
            return new BearbeiteLehrgang(lehrgangsId, traegerId);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblVom = new Label();
            lblBezeichnung = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            txtBezeichnung = new TextBox();
            dtpVom = new DateTimePicker();
            lblOrt = new Label();
            txtOrt = new TextBox();
            SuspendLayout();
            // 
            // lblVom
            // 
            lblVom.AutoSize = true;
            lblVom.Location = new Point(8, 42);
            lblVom.Name = ResourceTextLookup.GetString(1);
            lblVom.Size = new Size(41, 16);
            lblVom.TabIndex = 0;
            lblVom.Text = ResourceTextLookup.GetString(11987);
            // 
            // lblBezeichnung
            // 
            lblBezeichnung.AutoSize = true;
            lblBezeichnung.Location = new Point(8, 18);
            lblBezeichnung.Name = ResourceTextLookup.GetString(31);
            lblBezeichnung.Size = new Size(55, 16);
            lblBezeichnung.TabIndex = 1;
            lblBezeichnung.Text = ResourceTextLookup.GetString(23940);
            // 
            // btnOk
            // 
            btnOk.FlatStyle = FlatStyle.System;
            btnOk.Location = new Point(168, 96);
            btnOk.Name = ResourceTextLookup.GetString(256);
            btnOk.Size = new Size(88, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = ResourceTextLookup.GetString(275);
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatStyle = FlatStyle.System;
            btnCancel.Location = new Point(264, 96);
            btnCancel.Name = ResourceTextLookup.GetString(294);
            btnCancel.Size = new Size(88, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = ResourceTextLookup.GetString(313);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // txtBezeichnung
            // 
            txtBezeichnung.Location = new Point(88, 16);
            txtBezeichnung.MaxLength = 200;
            txtBezeichnung.Name = ResourceTextLookup.GetString(40950);
            txtBezeichnung.Size = new Size(264, 20);
            txtBezeichnung.TabIndex = 5;
            txtBezeichnung.Text = "";
            // 
            // dtpVom
            // 
            dtpVom.Location = new Point(88, 40);
            dtpVom.Name = ResourceTextLookup.GetString(12130);
            dtpVom.Size = new Size(264, 20);
            dtpVom.TabIndex = 6;
            // 
            // lblOrt
            // 
            lblOrt.AutoSize = true;
            lblOrt.Location = new Point(8, 66);
            lblOrt.Name = ResourceTextLookup.GetString(67);
            lblOrt.Size = new Size(23, 16);
            lblOrt.TabIndex = 7;
            lblOrt.Text = ResourceTextLookup.GetString(38447);
            // 
            // txtOrt
            // 
            txtOrt.Location = new Point(88, 64);
            txtOrt.Name = ResourceTextLookup.GetString(8459);
            txtOrt.Size = new Size(264, 20);
            txtOrt.TabIndex = 8;
            txtOrt.Text = "";
            // 
            // BearbeiteLehrgang
            // 
            AcceptButton = btnOk;
            AutoScaleBaseSize = new Size(5, 13);
            CancelButton = btnCancel;
            ClientSize = new Size(362, 128);
            ControlBox = false;
            Controls.Add(txtOrt);
            Controls.Add(lblOrt);
            Controls.Add(dtpVom);
            Controls.Add(txtBezeichnung);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblBezeichnung);
            Controls.Add(lblVom);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = ResourceTextLookup.GetString(40973);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = ResourceTextLookup.GetString(41008);
            ResumeLayout(false);
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer also sets DialogResult.Cancel on this button, so that result
                // applies when the form closes.
                Close();
            }
            catch (Exception ex)
            {
                ex.ExceptionHandler(sender, e);
                throw;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string sql = String.Empty;

            try
            {
                // Umwandlung des Textes in Formatierten string
                txtBezeichnung.Text = txtBezeichnung.Text.Trim();
                txtOrt.Text = txtOrt.Text.Trim();

                // Trimming runs first, so a name of only spaces becomes empty here: the message is
                // shown, nothing is written and the dialog stays open.
                if (txtBezeichnung.Text == string.Empty)
                {
                    var result = MessageBox.Show(ResourceTextLookup.GetString(41047));
                    txtBezeichnung.Clear();
                    return;
                }

                if (m_lehrgangsId > 0)
                {
                    // Single quotes are doubled so that Feuer'wehr becomes Feuer''wehr inside the
                    // SQL literal. The date goes in as its default string form.
                    sql = "UPDATE Lehrgaenge SET Bezeichnung = '"
                        + txtBezeichnung.Text.Replace("'", "''") + "', Datum = '"
                        + dtpVom.Value + "', Ort = '"
                        + txtOrt.Text.Replace("'", "''") + "' WHERE ID = "
                        + m_lehrgangsId + ";";
                }
                else
                {
                    sql = "INSERT INTO Lehrgaenge (Traeger, Bezeichnung, Datum, Ort) VALUES ("
                        + m_traegerId
                        + ", '" + txtBezeichnung.Text.Replace("'", "''")
                        + "', '" + dtpVom.Value
                        + "', '" + txtOrt.Text.Replace("'", "''") + "');";
                }
                bool ok = Database.ExecuteNonQuery(sql) > 0;

                // Close runs only after the statement has executed; if it throws, control goes to
                // the catch.
                Close();
            }
            catch (Exception ex)
            {
                // Passes the built statement along. It is still empty if the failure came before
                // the statement was built.
                ex.ExceptionHandler(sender, e, sql);
                throw;
            }
        }
    }
}
