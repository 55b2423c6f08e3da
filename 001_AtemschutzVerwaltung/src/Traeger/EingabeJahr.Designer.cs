namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    partial class EingabeJahr
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudJahr;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbbrechen;
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.nudJahr = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudJahr)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Jahr:";
            // 
            // nudJahr
            // 
            this.nudJahr.Location = new System.Drawing.Point(88, 8);
            this.nudJahr.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudJahr.Minimum = new decimal(new int[] { 1950, 0, 0, 0 });
            this.nudJahr.Name = "nudJahr";
            this.nudJahr.Size = new System.Drawing.Size(88, 20);
            this.nudJahr.TabIndex = 1;
            this.nudJahr.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(8, 40);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Drucken";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbbrechen.Location = new System.Drawing.Point(96, 40);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(80, 23);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // EingabeJahr
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(184, 72);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudJahr);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EingabeJahr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jahr wählen";
            ((System.ComponentModel.ISupportInitialize)(this.nudJahr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
