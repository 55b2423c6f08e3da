/*
 * Builds the report for one operation. It loads that record into the designer's binding source,
 * scales the logo to fit the 397×127 picture box, and then sets the title.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Einsatzbericht
{
    public partial class Einsatzbericht : DevExpress.XtraReports.UI.XtraReport
    {
        public Einsatzbericht(int einsatzId)
        {
            InitializeComponent();
            dataSource.DataSource = EinsatzInfo.GetById(einsatzId);

            Image image = ReportLogo.Image;
            if (image != null)
            {
                // For an image taller than the box ratio, e.g. 200 high by 100 wide, the height
                // becomes 127 and the width 63 (integer division), and the box moves to left 334
                // so the logo sits right-aligned.
                if (((double)image.Height / image.Width) > 127.0 / 397.0)
                {
                    photoBox.HeightF = 127f;
                    photoBox.WidthF = 127 * image.Width / image.Height;
                    photoBox.LeftF = 397f - photoBox.WidthF;
                }
                else
                {
                    photoBox.HeightF = 397 * image.Height / image.Width;

                }
                photoBox.Image = image;
            }

            titleLabel.Text = "Einsatzbericht";
        }
   }
}
