namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class ShutdownNotifier
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHinweis = new System.Windows.Forms.Label();
            this.txtFehler = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHinweis
            // 
            this.lblHinweis.Location = new System.Drawing.Point(12, 12);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(440, 32);
            this.lblHinweis.Text = "In der Atemschutzverwaltung ist ein Fehler aufgetreten. Das Programm wird beendet.";
            // 
            // txtFehler
            // 
            this.txtFehler.Location = new System.Drawing.Point(12, 48);
            this.txtFehler.Multiline = true;
            this.txtFehler.Name = "txtFehler";
            this.txtFehler.ReadOnly = true;
            this.txtFehler.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFehler.Size = new System.Drawing.Size(440, 120);
            this.txtFehler.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(377, 178);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // ShutdownNotifier
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(464, 213);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.txtFehler);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShutdownNotifier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fehler";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHinweis;
        private System.Windows.Forms.TextBox txtFehler;
        private System.Windows.Forms.Button btnOk;
    }
}
