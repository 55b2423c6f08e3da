    /*
     * Shows a label above a progress bar. The parameterless constructor builds both controls
     * through InitializeComponent, and the label starts with a resource message. The other
     * constructor then replaces that text and sets the bar's range from 0 to maxValue. It first
     * clamps value into that range. Dispose releases the designer container before the base
     * control.
     */
    using System;
    using System.Text;
    using System.Windows.Forms;
namespace Singletons
{
	/// <summary>
	/// Zusammenfassung für ProgressPanel.
	/// </summary>
	internal sealed class ProgressPanel : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Construktor
		internal ProgressPanel() : base()
		{
			InitializeComponent();
		} // constructor

		internal ProgressPanel(string msg, int value, int maxValue) : this()
		{
			// Clamps before assigning, since ProgressBar rejects a Value outside Minimum..Maximum.
			// For maxValue 10, a value of 12 becomes 10 and a value of -3 becomes 0.
			if (value > maxValue)
				value = maxValue;

			if (value < 0)
				value = 0;
            this.lblInfoText.Text = msg;
            this.progressBar.Minimum = 0;
            // Maximum is set before Value so that the clamped value is already inside the range
            // when it is assigned.
            this.progressBar.Maximum = maxValue;
            this.progressBar.Value = value;
        } // constructor

		#endregion Construktor

		#region Ressourcen bereinigen
		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
		    try
		    {
		        // The components container is disposed only on an explicit Dispose call, not when
		        // disposing is false.
		        if (disposing)
		        {
		            if (this.components != null)
		            {
		                this.components.Dispose();
		            } //  if (components != null)
                } //  if (disposing)
                
		        base.Dispose(disposing);
		    } //  try
		    catch (Exception exc)
		    {
                // Passes the disposing flag to the reporter along with the control, then rethrows.
                ExceptionReporter.ExcHandling(exc, this, disposing);
                throw;
            } //  catch
		} // void Dispose(bool disposing)
		#endregion

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
		    try
		    {
		        this.lblInfoText         = new System.Windows.Forms.Label();
		        this.progressBar         = new System.Windows.Forms.ProgressBar();
		        this.SuspendLayout();
		        // 
		        // lblInfoText
		        // 
		        this.lblInfoText.Anchor      = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		                                       | System.Windows.Forms.AnchorStyles.Right));
		        this.lblInfoText.TextAlign   = System.Drawing.ContentAlignment.MiddleLeft;
                this.lblInfoText.Location    = new System.Drawing.Point(9, 10);
                this.lblInfoText.Name        = ResourceTextLookup.GetString(87175);
                this.lblInfoText.Size        = new System.Drawing.Size(179, 34);
                this.lblInfoText.TabIndex    = 0;
                this.lblInfoText.Text        = AtemschutzVerwaltung.Properties.Resources.PopMessage_000289;    //Warte auf Dienstantwort
                this.lblInfoText.TextAlign   = System.Drawing.ContentAlignment.MiddleLeft;
                // 
                // progressBar
                // 
                this.progressBar.Anchor      = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                                         | System.Windows.Forms.AnchorStyles.Right)));
                this.progressBar.Location    = new System.Drawing.Point(9, 45);
                this.progressBar.Name        = ResourceTextLookup.GetString(87207);
                this.progressBar.Size        = new System.Drawing.Size(179, 20);
                this.progressBar.TabIndex    = 1;
                // 
                // ProgressPanel
                // 
                this.Controls.Add(this.progressBar);
                this.Controls.Add(this.lblInfoText);
                this.Name           = ResourceTextLookup.GetString(87214);
                this.Size           = new System.Drawing.Size(201, 78);
                
                this.ResumeLayout(false);

            } //  try
		    catch (Exception exc)
		    {
                ExceptionReporter.ExcHandling(exc, this);
                throw;
            } //  catch
                       
        }
        #endregion

        #region Properties used as parameters

        /// <summary>
        /// Created in InitializeComponent, so they exist before the second constructor writes to
        /// them.
        /// </summary>
        private System.Windows.Forms.Label lblInfoText;
        private System.Windows.Forms.ProgressBar progressBar;
        #endregion
    } // class
} // namespace
