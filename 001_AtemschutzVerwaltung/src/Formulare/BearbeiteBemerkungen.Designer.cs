namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public class BearbeiteBemerkungen : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxBemerkungen;
        private string bemerkungen;

        public BearbeiteBemerkungen(string text)
        {
            InitializeComponent();
            bemerkungen = text;
            textBoxBemerkungen.Text = text;
        }

        public static BearbeiteBemerkungen Instance(string text)
        {
            return new BearbeiteBemerkungen(text);
        }

        /// <summary>The remarks under the names the carrier and exercise pages read.</summary>
        public string Bemerkung
        {
            get { return Bemerkungen; }
        }

        public string BemerkungText
        {
            get { return Bemerkungen; }
        }

        public string Bemerkungen
        {
            get
            {
                try
                {
                    return bemerkungen;
                }
                catch (System.Exception ex)
                {
                    Singletons.ExceptionReporter.Report(ex, this);
                    throw;
                }
            }
        }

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
            catch (System.Exception ex)
            {
                Singletons.ExceptionReporter.ReportWithArgument(ex, this, (object)disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                buttonOk = new System.Windows.Forms.Button();
                buttonCancel = new System.Windows.Forms.Button();
                textBoxBemerkungen = new System.Windows.Forms.TextBox();

                this.SuspendLayout();

                buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
                buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
                buttonOk.Location = new System.Drawing.Point(160, 248);
                buttonOk.Name = Singletons.ResourceTextLookup.GetString(256);
                buttonOk.Size = new System.Drawing.Size(88, 23);
                buttonOk.TabIndex = 21;
                buttonOk.Text = Singletons.ResourceTextLookup.GetString(275);
                buttonOk.Click += new System.EventHandler(buttonOk_Click);

                buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
                buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
                buttonCancel.Location = new System.Drawing.Point(256, 248);
                buttonCancel.Name = Singletons.ResourceTextLookup.GetString(294);
                buttonCancel.Size = new System.Drawing.Size(88, 23);
                buttonCancel.TabIndex = 22;
                buttonCancel.Text = Singletons.ResourceTextLookup.GetString(313);
                buttonCancel.Click += new System.EventHandler(buttonCancel_Click);

                textBoxBemerkungen.AcceptsReturn = true;
                textBoxBemerkungen.AcceptsTab = true;
                textBoxBemerkungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                textBoxBemerkungen.Location = new System.Drawing.Point(8, 8);
                textBoxBemerkungen.Multiline = true;
                textBoxBemerkungen.Name = Singletons.ResourceTextLookup.GetString(71969);
                textBoxBemerkungen.Size = new System.Drawing.Size(336, 232);
                textBoxBemerkungen.TabIndex = 23;
                textBoxBemerkungen.Text = string.Empty;

                this.AcceptButton = buttonOk;
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.CancelButton = buttonCancel;
                this.ClientSize = new System.Drawing.Size(354, 280);
                this.Controls.Add(textBoxBemerkungen);
                this.Controls.Add(buttonCancel);
                this.Controls.Add(buttonOk);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Name = Singletons.ResourceTextLookup.GetString(72002);
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = Singletons.ResourceTextLookup.GetString(25988);
                this.ResumeLayout(false);
            }
            catch (System.Exception ex)
            {
                Singletons.ExceptionReporter.Report(ex, this);
                throw;
            }
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                Singletons.ExceptionReporter.ReportEvent(ex, this, sender, e);
                throw;
            }
        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                bemerkungen = textBoxBemerkungen.Text;
                this.Close();
            }
            catch (System.Exception ex)
            {
                Singletons.ExceptionReporter.ReportEvent(ex, this, sender, e);
                throw;
            }
        }
    }
}
