/*
 * Builds a report listing G26Info records, optionally filtered to one year, with the logo fitted
 * into a 397 by 127 area and a title and display name formatted from the year.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.G26
{
    public partial class G26Liste : XtraReport
    {
        public G26Liste(int jahr)
        {
            InitializeComponent();

            Image img = ReportLogo.Image;
            if (img != null)
            {
                // A relatively taller image gets height 127 and a scaled width, right-aligned;
                // e.g. 200x100 gives width 254 and left 143.
                if ((float)img.Height / img.Width > 127f / 397f)
                {
                    logo.Height = 127;
                    logo.Width = 127 * img.Width / img.Height;
                    logo.Left = 397 - logo.Width;
                }
                else
                {
                    // Otherwise the height is scaled to the full 397 width; integer division
                    // truncates.
                    logo.Height = 397 * img.Height / img.Width;
                }
                logo.Image = img;
            }

            bindingSource1.DataSource = G26Info.GetAll();
            // A year of 9999 or more leaves the filter off, so all years are listed.
            if (jahr < 9999)
                FilterString = "[Jahr] = " + jahr;

            titleLabel.Text = string.Format(Strings.report_g26_gez, jahr);
            
            int jahr2 = jahr;
            // A year beyond the current one selects the all-years title.
            if (jahr2 > DateTime.Now.Year)
                DisplayName = string.Format(Strings.report_g26_title_alle, jahr);
            else
                DisplayName = string.Format(Strings.report_g26_title, jahr);

        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    #region designer dispose code

                    if (components != null)
                        components.Dispose();

                    #endregion
                }
                base.Dispose(disposing);
            }
            catch(Exception e)
            {
                // Logs and rethrows, so the caller still sees the failure.
                Debug.Error(e, this, disposing);
                throw;
            }
        }
    }
}
