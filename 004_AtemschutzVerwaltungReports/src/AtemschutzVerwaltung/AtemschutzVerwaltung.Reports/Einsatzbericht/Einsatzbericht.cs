using System.Drawing;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1.Reports.Json;
using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Einsatzbericht
{
    public partial class Einsatzbericht : DevExpress.XtraReports.UI.XtraReport
    {
        public Einsatzbericht(int einsatzId)
        {
            InitializeComponent();
            dataSource.DataSource = JsonLoader.LoadEinsatzInfo(einsatzId);

            Image image = ResourceLoader.GetLogo();
            if (image != null)
            {
                if (((double)image.Width / image.Height) > 0.75)
                {
                    photoBox.HeightF = 300f;
                    photoBox.WidthF = 300 * image.Height / image.Width;
                    photoBox.TopF = 397f - photoBox.HeightF;
                }
                else
                {
                    photoBox.HeightF = 397 * image.Width / image.Height;

                }
                photoBox.Image = image;
            }

            titleLabel.Text = ResourceLoader.GetTitle();
        }
   }
}
