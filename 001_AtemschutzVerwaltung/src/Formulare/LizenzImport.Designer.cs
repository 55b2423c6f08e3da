namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class LizenzImport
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
            this.txtDatei = new System.Windows.Forms.TextBox();
            this.btnDurchsuchen = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHinweis
            // 
            this.lblHinweis.Location = new System.Drawing.Point(12, 12);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(400, 32);
            this.lblHinweis.Text = "Wählen Sie die Lizenzdatei aus, die Sie erhalten haben.";
            // 
            // txtDatei
            // 
            this.txtDatei.Location = new System.Drawing.Point(12, 50);
            this.txtDatei.Name = "txtDatei";
            this.txtDatei.Size = new System.Drawing.Size(310, 20);
            this.txtDatei.TabIndex = 0;
            // 
            // btnDurchsuchen
            // 
            this.btnDurchsuchen.Location = new System.Drawing.Point(328, 48);
            this.btnDurchsuchen.Name = "btnDurchsuchen";
            this.btnDurchsuchen.Size = new System.Drawing.Size(84, 23);
            this.btnDurchsuchen.TabIndex = 1;
            this.btnDurchsuchen.Text = "Durchsuchen";
            this.btnDurchsuchen.Click += new System.EventHandler(this.btnDurchsuchen_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(256, 86);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Einlesen";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(337, 86);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // LizenzImport
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(424, 121);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.txtDatei);
            this.Controls.Add(this.btnDurchsuchen);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LizenzImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lizenz einlesen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHinweis;
        private System.Windows.Forms.TextBox txtDatei;
        private System.Windows.Forms.Button btnDurchsuchen;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
