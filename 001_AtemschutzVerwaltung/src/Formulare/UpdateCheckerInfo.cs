/*
 * A fixed-size, top-most dialog that reports an available update. Display fills in the current and
 * new version, the info text and the link, then shows the dialog modally. The install button
 * stores the automatic-update setting only when its box is checked, then closes the dialog.
 * Clicking the link opens its address only if it is an absolute http or https URI. Each method
 * passes any exception and its arguments to ExceptionReporter and then rethrows it.
 */
using System.Windows.Forms;
namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public class UpdateCheckerInfo : Form, Klassen.IUpdateCheckerInfo
    {
        private System.Windows.Forms.Label label_current;
        private System.Windows.Forms.Label label_available;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label current_version;
        private System.Windows.Forms.Label new_version;
        private System.Windows.Forms.CheckBox auto_check;
        private System.Windows.Forms.Label label_version_info;
        private System.Windows.Forms.Button btn_install;
        private System.Windows.Forms.TextBox info_text;
        private System.Windows.Forms.LinkLabel version_url;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the address passed to Display. The link handler checks this field, not the label
        /// text.
        /// </summary>
        private string _infoUrl = "";

        public UpdateCheckerInfo()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The container's components are disposed only when disposing is true, not when
                // called from the finalizer path.
                if (disposing)
                {
                    if (components != null) { components.Dispose(); }
                }
                base.Dispose(disposing);
            }
            catch (System.Exception exception)
            {
				Singletons.ExceptionReporter.LogException(exception,this,disposing);
                throw;
            }
        }
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                this.label_current = new System.Windows.Forms.Label();
                this.label_available = new System.Windows.Forms.Label();
                this.label1 = new System.Windows.Forms.Label();
                this.current_version = new System.Windows.Forms.Label();
                this.new_version = new System.Windows.Forms.Label();
                this.label_version_info = new System.Windows.Forms.Label();
                this.auto_check = new System.Windows.Forms.CheckBox();
                this.btn_install = new System.Windows.Forms.Button();
                this.info_text = new System.Windows.Forms.TextBox();
                this.version_url = new System.Windows.Forms.LinkLabel();
                this.SuspendLayout();
                // 
                // label_current
                // 
                this.label_current.AutoSize = true;
                this.label_current.Location = new System.Drawing.Point(8, 8);
                this.label_current.Name = "label_current";
                this.label_current.Size = new System.Drawing.Size(272, 16);
                this.label_current.TabIndex = 0;
                this.label_current.Text = "Aktuelle Version:";
                // 
                // label_available
                // 
                this.label_available.AutoSize = true;
                this.label_available.Location = new System.Drawing.Point(8, 32);
                this.label_available.Name = "label_available";
                this.label_available.Size = new System.Drawing.Size(89, 16);
                this.label_available.TabIndex = 1;
                this.label_available.Text = "Neue Version:";
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(8, 48);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(76, 16);
                this.label1.TabIndex = 2;
                this.label1.Text = "Informationen:";
                // 
                // current_version
                // 
                this.current_version.AutoSize = true;
                this.current_version.Location = new System.Drawing.Point(104, 8);
                this.current_version.Name = "current_version";
                this.current_version.Size = new System.Drawing.Size(29, 16);
                this.current_version.TabIndex = 3;
                this.current_version.Text = "1.0";
                // 
                // new_version
                // 
                this.new_version.AutoSize = true;
                this.new_version.Location = new System.Drawing.Point(104, 32);
                this.new_version.Name = "new_version";
                this.new_version.Size = new System.Drawing.Size(29, 16);
                this.new_version.TabIndex = 4;
                this.new_version.Text = "1.0";
                // 
                // auto_check
                // 
                this.auto_check.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.auto_check.Location = new System.Drawing.Point(8, 248);
                this.auto_check.Name = "auto_check";
                this.auto_check.Size = new System.Drawing.Size(208, 16);
                this.auto_check.TabIndex = 6;
                this.auto_check.Text = "Automatisch nach Aktualisierungen suchen";
                // 
                // btn_install
                // 
                this.btn_install.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.btn_install.Location = new System.Drawing.Point(416, 240);
                this.btn_install.Name = "btn_install";
                this.btn_install.TabIndex = 7;
                this.btn_install.Text = "Aktualisieren";
                this.btn_install.Click += new System.EventHandler(this.btn_install_Click);
                // 
                // info_text
                // 
                this.info_text.BackColor = System.Drawing.SystemColors.Window;
                this.info_text.Location = new System.Drawing.Point(8, 88);
                this.info_text.Multiline = true;
                this.info_text.Name = "info_text";
                this.info_text.ReadOnly = true;
                this.info_text.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                this.info_text.Size = new System.Drawing.Size(480, 120);
                this.info_text.TabIndex = 9;
                this.info_text.Text = "";
                // 
                // label_version_info
                // 
                this.label_version_info.AutoSize = true;
                this.label_version_info.Location = new System.Drawing.Point(8, 72);
                this.label_version_info.Name = "label_version_info";
                this.label_version_info.Size = new System.Drawing.Size(69, 16);
                this.label_version_info.TabIndex = 10;
                this.label_version_info.Text = "";
                // 
                // version_url
                // 
                this.version_url.AutoSize = true;
                this.version_url.Location = new System.Drawing.Point(8, 216);
                this.version_url.Name = "version_url";
                this.version_url.Size = new System.Drawing.Size(359, 16);
                this.version_url.TabIndex = 11;
                this.version_url.TabStop = true;
                this.version_url.Text = "";
                this.version_url.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.version_url_LinkClicked);
                // 
                // UpdateCheckerInfo
                // 
                this.AcceptButton = this.btn_install;
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.ClientSize = new System.Drawing.Size(498, 272);
                this.ControlBox = false;
                this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                              this.version_url,
                                                                              this.label_version_info,
                                                                              this.info_text,
                                                                              this.btn_install,
                                                                              this.auto_check,
                                                                              this.new_version,
                                                                              this.current_version,
                                                                              this.label1,
                                                                              this.label_available,
                                                                              this.label_current});
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Name = "UpdateCheckerInfo";
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "Software-Aktualisierung";
                this.TopMost = true;
                this.ResumeLayout(false);
            }
            catch (System.Exception exception)
            {
				Singletons.ExceptionReporter.LogException(exception,this);
                throw;
            }
        }

        public void Display(string currentVersion, string newVersion, string infoUrl, string infoText)
        {
            try
            {
                current_version.Text = currentVersion;
                new_version.Text = newVersion;
                // The address is kept in _infoUrl and also shown as the link's text.
                _infoUrl = infoUrl;
                version_url.Text = infoUrl;
                info_text.Text = infoText;

                // ShowDialog blocks until the dialog is closed. Its result is not used.
                System.Windows.Forms.DialogResult result = this.ShowDialog();
            }
            catch (System.Exception exception)
            {
				Singletons.ExceptionReporter.LogException(exception,this,currentVersion,newVersion,infoUrl,infoText);
                throw;
            }
        }

        #endregion

        private void btn_install_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The setting is written and saved only when the box is checked. Leaving it
                // unchecked does not set it to false. The dialog closes either way.
                if (auto_check.Checked)
                {
                    Klassen.AppSettings.Set("AutomatischAktualisieren", bool.TrueString);
                    bool result = ProcessSettings.Save();
                }

                this.Close();
            }
            catch (System.Exception exception)
            {
				Singletons.ExceptionReporter.LogException(exception,this,sender,e);
                throw;
            }
        }

        private void version_url_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Uri uri;
                // Only an absolute URI with scheme http or https is handed to Process.Start. Any
                // other value makes the click do nothing.
                if (System.Uri.TryCreate(_infoUrl, System.UriKind.Absolute, out uri)
                    && (uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps))
                {
                    System.Diagnostics.Process.Start(_infoUrl);
                }
            }
            catch (System.Exception exception)
            {
				Singletons.ExceptionReporter.LogException(exception,this,sender,e);
                throw;
            }
        }
    }
}
