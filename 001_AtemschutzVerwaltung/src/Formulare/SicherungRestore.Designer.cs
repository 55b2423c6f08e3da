namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class SicherungRestore
    {
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraEditors.ButtonEdit txtDatei;
        private System.Windows.Forms.Label lblDatei;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblFormulare;
        private DevExpress.XtraEditors.CheckedListBoxControl clbFormulare;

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
            this.btnCancel = new System.Windows.Forms.Button();
            this.clbFormulare = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtDatei = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDatei = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblFormulare = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.clbFormulare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatei.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(314, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // clbFormulare
            // 
            this.clbFormulare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbFormulare.CheckOnClick = true;
            this.clbFormulare.Enabled = false;
            this.clbFormulare.Location = new System.Drawing.Point(15, 77);
            this.clbFormulare.Name = "clbFormulare";
            this.clbFormulare.Size = new System.Drawing.Size(387, 137);
            this.clbFormulare.TabIndex = 9;
            this.clbFormulare.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbFormulare_ItemCheck);
            // 
            // txtDatei
            // 
            this.txtDatei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDatei.EditValue = "";
            this.txtDatei.Location = new System.Drawing.Point(15, 25);
            this.txtDatei.Name = "txtDatei";
            this.txtDatei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatei.Properties.Mask.ShowPlaceHolders = false;
            this.txtDatei.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatei.Properties.ReadOnly = true;
            this.txtDatei.Size = new System.Drawing.Size(387, 20);
            this.txtDatei.TabIndex = 26;
            this.txtDatei.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnOpenFile_ButtonPressed);
            // 
            // lblDatei
            // 
            this.lblDatei.AutoSize = true;
            this.lblDatei.BackColor = System.Drawing.Color.Transparent;
            this.lblDatei.Location = new System.Drawing.Point(12, 9);
            this.lblDatei.Name = "lblDatei";
            this.lblDatei.Size = new System.Drawing.Size(86, 13);
            this.lblDatei.TabIndex = 25;
            this.lblDatei.Text = "Datensicherung:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Enabled = false;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(220, 220);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 23);
            this.btnOk.TabIndex = 28;
            this.btnOk.Text = "Wiederherstellen";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblFormulare
            // 
            this.lblFormulare.AutoSize = true;
            this.lblFormulare.BackColor = System.Drawing.Color.Transparent;
            this.lblFormulare.Location = new System.Drawing.Point(12, 60);
            this.lblFormulare.Name = "lblFormulare";
            this.lblFormulare.Size = new System.Drawing.Size(75, 13);
            this.lblFormulare.TabIndex = 27;
            this.lblFormulare.Text = "Wiederherzustellende Datenbank:";
            // 
            // SicherungRestore
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(414, 255);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblFormulare);
            this.Controls.Add(this.txtDatei);
            this.Controls.Add(this.lblDatei);
            this.Controls.Add(this.clbFormulare);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SicherungRestore";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wiederherstellung";
            ((System.ComponentModel.ISupportInitialize)(this.clbFormulare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatei.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
