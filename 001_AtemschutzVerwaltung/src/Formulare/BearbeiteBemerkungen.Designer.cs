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
            Singletons.SingletonHolder0713.Apply(textBoxBemerkungen, text);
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
                        Singletons.ContainerDisposer.Apply(components);
                }
                Singletons.SingletonHolder1305.Invoke(this, disposing);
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
                buttonOk = Singletons.SingletonHolder0924.Invoke();
                buttonCancel = Singletons.SingletonHolder0924.Invoke();
                textBoxBemerkungen = Singletons.SingletonHolder0733.Invoke();

                Singletons.Lectern.Invoke(this);

                Singletons.Fathom.Apply(buttonOk, System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                Singletons.FlatStyleSetter.Apply(buttonOk, System.Windows.Forms.FlatStyle.System);
                Singletons.SingletonHolder132.Apply(buttonOk, new System.Drawing.Point(160, 248));
                Singletons.Dinghy.Apply(buttonOk, Singletons.ResourceTextLookup.GetString(256));
                Singletons.SingletonHolder0013.Apply(buttonOk, new System.Drawing.Size(88, 23));
                Singletons.SingletonHolder0874.Apply(buttonOk, 21);
                Singletons.SingletonHolder0713.Apply(buttonOk, Singletons.ResourceTextLookup.GetString(275));
                Singletons.SharedHolder135.Apply(buttonOk, new System.EventHandler(buttonOk_Click));

                Singletons.Fathom.Apply(buttonCancel, System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
                Singletons.DialogResultSetter.Apply(buttonCancel, System.Windows.Forms.DialogResult.Cancel);
                Singletons.FlatStyleSetter.Apply(buttonCancel, System.Windows.Forms.FlatStyle.System);
                Singletons.SingletonHolder132.Apply(buttonCancel, new System.Drawing.Point(256, 248));
                Singletons.Dinghy.Apply(buttonCancel, Singletons.ResourceTextLookup.GetString(294));
                Singletons.SingletonHolder0013.Apply(buttonCancel, new System.Drawing.Size(88, 23));
                Singletons.SingletonHolder0874.Apply(buttonCancel, 22);
                Singletons.SingletonHolder0713.Apply(buttonCancel, Singletons.ResourceTextLookup.GetString(313));
                Singletons.SharedHolder135.Apply(buttonCancel, new System.EventHandler(buttonCancel_Click));

                Singletons.SingletonHolder0384.Apply(textBoxBemerkungen, true);
                Singletons.HideSelectionSetter.Apply(textBoxBemerkungen, true);
                Singletons.Fathom.Apply(textBoxBemerkungen, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
                Singletons.SingletonHolder132.Apply(textBoxBemerkungen, new System.Drawing.Point(8, 8));
                Singletons.ControlReadOnly.Apply(textBoxBemerkungen, true);
                Singletons.Dinghy.Apply(textBoxBemerkungen, Singletons.ResourceTextLookup.GetString(71969));
                Singletons.SingletonHolder0013.Apply(textBoxBemerkungen, new System.Drawing.Size(336, 232));
                Singletons.SingletonHolder0874.Apply(textBoxBemerkungen, 23);
                Singletons.SingletonHolder0713.Apply(textBoxBemerkungen, string.Empty);

                Singletons.ControlAdder.Invoke(this, buttonOk);
                Singletons.SingletonHolder1274.Apply(this, new System.Drawing.Size(5, 13));
                Singletons.CancelButtonSetter.Invoke(this, buttonCancel);
                Singletons.ClientSizeSetter.Invoke(this, new System.Drawing.Size(354, 280));
                Singletons.SingletonHolder1122.Apply(Singletons.SingletonHolder1443.Invoke(this), textBoxBemerkungen);
                Singletons.SingletonHolder1122.Apply(Singletons.SingletonHolder1443.Invoke(this), buttonCancel);
                Singletons.SingletonHolder1122.Apply(Singletons.SingletonHolder1443.Invoke(this), buttonOk);
                Singletons.SingletonHolder0654.Invoke(this, System.Windows.Forms.FormBorderStyle.FixedDialog);
                Singletons.Dinghy.Invoke(this, Singletons.ResourceTextLookup.GetString(72002));
                Singletons.SingletonHolder1402.Invoke(this, false);
                Singletons.InstanceHolder038.Invoke(this, System.Windows.Forms.FormStartPosition.CenterParent);
                Singletons.SingletonHolder0713.Apply(this, Singletons.ResourceTextLookup.GetString(25988));
                Singletons.AutoScrollSetter.Invoke(this, false);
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
                Singletons.SingletonHolder1095.Invoke(this);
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
                bemerkungen = Singletons.SingletonHolder1215.Apply(textBoxBemerkungen);
                Singletons.SingletonHolder1095.Invoke(this);
            }
            catch (System.Exception ex)
            {
                Singletons.ExceptionReporter.ReportEvent(ex, this, sender, e);
                throw;
            }
        }
    }
}
