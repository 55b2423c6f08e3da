using System;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class SendOperatingSystemInfo
    {
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
        {
            try
            {
                if( disposing && (components != null) )
                {
                    components.Dispose();
                }
                base.Dispose( disposing );
            }
            catch (Exception ex)
            {
                DataErrorHandler.HandleError( ex, this, disposing );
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
                this._cmdSend = new System.Windows.Forms.Button();
                this._cmdCancel = new System.Windows.Forms.Button();
                this._lnkGeoLinux = new System.Windows.Forms.LinkLabel();
                this._txtHeader = new System.Windows.Forms.TextBox();
                this.SuspendLayout();
                // 
                // _cmdSend
                // 
                this._cmdSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this._cmdSend.Location = new System.Drawing.Point( 264, 232 );
                this._cmdSend.Name = Singletons.ResourceTextLookup.GetString( 28290 );
                this._cmdSend.TabIndex = 7;
                this._cmdSend.Text = Singletons.ResourceTextLookup.GetString( 28321 );
                this._cmdSend.Click += new System.EventHandler( this.cmdSend_Click );
                // 
                // _cmdCancel
                // 
                this._cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this._cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this._cmdCancel.Location = new System.Drawing.Point( 344, 232 );
                this._cmdCancel.Name = Singletons.ResourceTextLookup.GetString( 11298 );
                this._cmdCancel.TabIndex = 8;
                this._cmdCancel.Text = Singletons.ResourceTextLookup.GetString( 313 );
                this._cmdCancel.Click += new System.EventHandler( this.cmdCancel_Click );
                // 
                // _lnkGeoLinux
                // 
                this._lnkGeoLinux.Location = new System.Drawing.Point( 8, 240 );
                this._lnkGeoLinux.Name = Singletons.ResourceTextLookup.GetString( 7165 );
                this._lnkGeoLinux.Size = new System.Drawing.Size( 120, 16 );
                this._lnkGeoLinux.TabIndex = 16;
                this._lnkGeoLinux.TabStop = true;
                this._lnkGeoLinux.Text = Singletons.ResourceTextLookup.GetString( 28334 );
                this._lnkGeoLinux.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkGeoLinux_LinkClicked );
                // 
                // _txtHeader
                // 
                this._txtHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this._txtHeader.Location = new System.Drawing.Point( 8, 8 );
                this._txtHeader.Multiline = true;
                this._txtHeader.Name = Singletons.ResourceTextLookup.GetString( 28377 );
                this._txtHeader.ReadOnly = true;
                this._txtHeader.Size = new System.Drawing.Size( 408, 216 );
                this._txtHeader.TabIndex = 18;
                this._txtHeader.Text = Singletons.ResourceTextLookup.GetString( 28394 );
                // 
                // SendOperatingSystemInfo
                // 
                this.AcceptButton = this._cmdSend;
                this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
                this.CancelButton = this._cmdCancel;
                this.ClientSize = new System.Drawing.Size( 426, 264 );
                this.ControlBox = false;
                this.Controls.Add( this._txtHeader );
                this.Controls.Add( this._lnkGeoLinux );
                this.Controls.Add( this._cmdCancel );
                this.Controls.Add( this._cmdSend );
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Name = Singletons.ResourceTextLookup.GetString( 29788 );
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = Singletons.ResourceTextLookup.GetString( 29835 );
                this.TopMost = true;
                this.ResumeLayout( false );
            }
            catch (Exception ex)
            {
                DataErrorHandler.HandleError( ex, this );
                throw;
            }
        }
        #endregion

        private System.Windows.Forms.Button _cmdSend;
        private System.Windows.Forms.Button _cmdCancel;
        private System.Windows.Forms.LinkLabel _lnkGeoLinux;
        private System.Windows.Forms.TextBox _txtHeader;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;
    }
}
