using System;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
	/// Ein Dialog zum Senden von Informationen zum Betriebssystem.
    /// </summary>
    public partial class SendOperatingSystemInfo : System.Windows.Forms.Form
	{
        #region Konstruktor

		///<summary>
		/// Erstellt eine neue Form.
		/// </summary>
		public SendOperatingSystemInfo()
		{
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }
        #endregion

        #region Methoden

		/// <summary>
		/// Frage nach, ob die Daten gesendet werden sollen, und schließe den Dialog.
		/// </summary>
		private void cmdSend_Click( System.Object sender, System.EventArgs e )
		{
			try
			{
                if( Klassen.UpdateChecker.SendOperatingSystemInfo() )
                {
                    DialogResult result = MessageBox.Show( Singletons.ResourceTextLookup.GetString( 29910 ) );
                }
                else
                {
                    DialogResult result = MessageBox.Show( Singletons.ResourceTextLookup.GetString( 29971 ) );
                }
                this.Close();
			}
			catch (Exception ex)
			{
                DataErrorHandler.HandleError( ex, this, sender, e );
                throw;
			}
		}

		/// <summary>
		/// Die Daten verwerfen und das Fenster schließen.
		/// </summary>
		private void cmdCancel_Click( System.Object sender, System.EventArgs e )
		{
			try
			{
                ProcessSettings.OfferOperatingSystemInfo = false;
                bool result = ProcessSettings.Save();
                this.Dispose();
			}
			catch (Exception ex)
			{
                DataErrorHandler.HandleError( ex, this, sender, e );
                throw;
			}
		}

		/// <summary>
		/// Zeige die verlinkte Webseite an.
		/// </summary>
		private void lnkGeoLinux_LinkClicked( System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
		{
			try
			{
				System.Diagnostics.Process.Start( Singletons.ResourceTextLookup.GetString( 30066 ) );
			}
			catch (Exception ex)
			{
                DataErrorHandler.HandleError( ex, this, sender, e );
                throw;
			}
		}
		#endregion
	}
}
