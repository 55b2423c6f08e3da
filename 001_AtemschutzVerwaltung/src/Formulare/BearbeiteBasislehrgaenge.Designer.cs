namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    using System;
    using System.Windows.Forms;

    using VistaDB.Provider;
    using System.Data;
    using System.Drawing;

    public class BearbeiteBasislehrgaenge : System.Windows.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Nicht vom Designer generierter Code

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpVon;
        private System.Windows.Forms.DateTimePicker dtpBis;
        private System.Windows.Forms.ComboBox cmbBasislehrgnag;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbbrechen;

        private int traegerId;
        private DateTime geburtsdatum;


        /// <summary>
        /// Initialisiert ein neues Fenster zum Bearbeiten des Basislehrgangs
        /// </summary>
        /// <param name="traegerId">Id des Trägers für den der Lehrgang verwaltet wird</param>
        public BearbeiteBasislehrgaenge(int traegerId)
        {
            InitializeComponent();

            this.traegerId = traegerId;
            VistaDBDataReader rdr = Database.GetDataReader(
                        string.Format("SELECT {0}, {1}, {2}, {3} FROM {4} WHERE ID={5}",
                                            "Geburtstag", "Eintrittsdatum", "Status", "Austritt",
                                            "Traeger", this.traegerId));
            rdr.Read();
            this.geburtsdatum = rdr.GetDateTime(0);

            dtpVon.Value = rdr.GetDateTime(1);
            cmbBasislehrgnag.SelectedIndex = Convert.ToInt32(rdr.GetValue(2));

            if (!rdr.IsDBNull(3))
                dtpBis.Value = rdr.GetDateTime(3);

            rdr.Close();
        }

        public static BearbeiteBasislehrgaenge Instance(int traegerId)
        {
            return new BearbeiteBasislehrgaenge(traegerId);
        }

        /// <summary>
        /// Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                App.DisplayFatalError(ex, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            object[] items = null;
            try
            {

                this.label3 = new System.Windows.Forms.Label();
                this.label2 = new System.Windows.Forms.Label();
                this.dtpVon = new System.Windows.Forms.DateTimePicker();
                this.dtpBis = new System.Windows.Forms.DateTimePicker();
                this.cmbBasislehrgnag = new System.Windows.Forms.ComboBox();
                this.btnOk = new System.Windows.Forms.Button();
                this.btnAbbrechen = new System.Windows.Forms.Button();

                this.SuspendLayout();
                // 
                // label3
                // 
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(8, 10);
                this.label3.Name = Translation.czForm_Lbl3;
                this.label3.Size = new System.Drawing.Size(73, 16);
                this.label3.TabIndex = 5;
                this.label3.Text = Translation.GetDbTranslation(5);
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(8, 34);
                this.label2.Name = Translation.czForm_Lbl2;
                this.label2.Size = new System.Drawing.Size(81, 16);
                this.label2.TabIndex = 6;
                this.label2.Text = Translation.GetDbTranslation(6);
                // 
                // dtpVon
                // 
                this.dtpVon.Location = new System.Drawing.Point(112, 8);
                this.dtpVon.Name = Translation.czForm_CmbDtpVon;
                this.dtpVon.Size = new System.Drawing.Size(240, 20);
                this.dtpVon.TabIndex = 16;
                // 
                // dtpBis
                // 
                this.dtpBis.Location = new System.Drawing.Point(112, 56);
                this.dtpBis.Name = Translation.czForm_CmbDtpBis;
                this.dtpBis.Size = new System.Drawing.Size(240, 20);
                this.dtpBis.TabIndex = 17;
                // 
                // cmbBasislehrgnag
                // 
                this.cmbBasislehrgnag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                items = new object[] {
            Translation.GetDbTranslation(851),
            Translation.GetDbTranslation(25128),
            Translation.GetDbTranslation(25138)};
                this.cmbBasislehrgnag.Items.AddRange(items);
                this.cmbBasislehrgnag.Location = new System.Drawing.Point(112, 32);
                this.cmbBasislehrgnag.Name = Translation.czForm_CmbCmbBasislg;
                this.cmbBasislehrgnag.Size = new System.Drawing.Size(240, 21);
                this.cmbBasislehrgnag.TabIndex = 19;
                this.cmbBasislehrgnag.SelectedIndexChanged += cmbBasislehrgnag_SelectedIndexChanged;

                //
                // btnOk
                //
                this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.btnOk.Location = new System.Drawing.Point(168, 88);
                this.btnOk.Name = Translation.czForm_BtnOk;
                this.btnOk.Size = new System.Drawing.Size(88, 23);
                this.btnOk.TabIndex = 21;
                this.btnOk.Text = Translation.GetDbTranslation(28);
                this.btnOk.Click += btnOk_Click;

                //
                // btnAbbrechen
                //
                this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.btnAbbrechen.Location = new System.Drawing.Point(264, 88);
                this.btnAbbrechen.Name = Translation.czForm_BtnAbbrechen;
                this.btnAbbrechen.Size = new System.Drawing.Size(88, 23);
                this.btnAbbrechen.TabIndex = 22;
                this.btnAbbrechen.Text = Translation.GetDbTranslation(20);
                this.btnAbbrechen.Click += btnAbbrechen_Click;

                // 
                // this
                // 
                this.AcceptButton = this.btnOk;
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.CancelButton = this.btnAbbrechen;
                this.ClientSize = new System.Drawing.Size(362, 120);
                this.ControlBox = false;
                this.Controls.Add(this.btnAbbrechen);
                this.Controls.Add(this.btnOk);
                this.Controls.Add(this.cmbBasislehrgnag);
                this.Controls.Add(this.dtpBis);
                this.Controls.Add(this.dtpVon);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.label3);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Name = Translation.czForm_me;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

                this.Text = Translation.GetDbTranslation(24625);
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                App.DisplayFatalError(ex, this, items);
                throw;
            }
        }

        private void cmbBasislehrgnag_SelectedIndexChanged(object o, EventArgs e)
        {
            try
            {
                if (cmbBasislehrgnag.SelectedIndex == 0)
                {
                    dtpBis.Enabled = false;
                    return;
                }

                dtpBis.Enabled = true;
            }
            catch (Exception ex)
            {
                App.DisplayFatalError(ex, this, o, e);
                throw;
            }
        }

        private void btnAbbrechen_Click(object o, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                App.DisplayFatalError(ex, this, o, e);
                throw;
            }
        }

        private void btnOk_Click(object o, EventArgs e)
        {
            string gueltigBis = null;
            string lehrgangId = null;
            string verwaltetVonStr = null;
            DateTime gueltig = default(DateTime);
            int lehrgang = 0;
            DateTime verwaltetVon = default(DateTime);
            string[] updateStatement = null;
            try
            {
                if (dtpVon.Value > DateTime.Now)
                {
                    MessageBox.Show(Translation.GetDbTranslation(32014));
                    dtpVon.Focus();
                    return;
                }

                if (this.geburtsdatum.AddYears(18) > this.dtpVon.Value)
                {
                    if (MessageBox.Show(
                        Translation.GetDbTranslation(32111),
                        string.Empty,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        dtpVon.Focus();
                        return;
                    }
                }

                if (cmbBasislehrgnag.SelectedIndex > 0)
                {
                    if (dtpBis.Value < dtpVon.Value)
                    {
                        MessageBox.Show(Translation.GetDbTranslation(32277));
                        dtpBis.Focus();
                        return;
                    }
                }
               
                gueltig = this.dtpVon.Value;
                gueltigBis = string.Format("'{0}'", gueltig.ToShortDateString());

                lehrgang = cmbBasislehrgnag.SelectedIndex;
                lehrgangId = lehrgang.ToString();

                string bisStr;
                if (cmbBasislehrgnag.SelectedIndex <= 0)
                    bisStr = "null";
                else
                {
                    verwaltetVon = this.dtpBis.Value;
                    bisStr = string.Format("'{0}'", verwaltetVon.ToShortDateString());
                }
                verwaltetVonStr = bisStr;

                updateStatement = new string[]                              
                { 
                    "UPDATE Traeger SET Status=",
                    lehrgangId,
                    ",Eintrittsdatum=", gueltigBis,
                    ",Austritt=", verwaltetVonStr,
                    " WHERE ID=", this.traegerId.ToString()
                };
                // Update durchführen
                Database.ExecuteNonQuery(string.Concat(updateStatement));
                this.Close();
            }
            catch (Exception ex)
            {
                App.DisplayFatalError(ex, this, o, e, gueltigBis, lehrgangId, verwaltetVonStr,
                gueltig, lehrgang, verwaltetVon, updateStatement);
                throw;
            }
        }

        #endregion
    }
}
