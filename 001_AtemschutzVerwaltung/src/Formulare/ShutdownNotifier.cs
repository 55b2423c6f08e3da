using System;
using System.Windows.Forms;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// Tells the user that the program met an error it cannot go on from, and where the error log is.
    /// </summary>
    public partial class ShutdownNotifier : Form
    {
        private DownloadCompletedEventArgs logEvent;

        public ShutdownNotifier()
        {
            InitializeComponent();
        }

        public DownloadCompletedEventArgs LogEvent
        {
            get { return logEvent; }
            set
            {
                logEvent = value;
                Text = value.Title;
                txtFehler.Text = (value.Error != null ? value.Error.Message : string.Empty) + Environment.NewLine + Environment.NewLine
                    + "Die Fehlerbeschreibung wurde gespeichert unter:" + Environment.NewLine + value.FileName;
            }
        }
    }
}
