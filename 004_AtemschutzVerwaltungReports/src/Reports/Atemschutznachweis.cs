/*
 * Builds a DevExpress report for one Träger, and it needs the designer half of this partial class
 * to create every control field declared here. Both constructors first call InitializeReport,
 * which builds the controls, may remove forced page breaks between sections and sizes the logo.
 * Then each constructor sets bindingSource1's data from ReportHelper, using either a year-specific
 * loader or EncodingRegistry. Errors during setup and disposal are passed to Debug.Error along
 * with context and then rethrown.
 */
using System;
using DevExpress.XtraReports.UI;
using AtemschutzVerwaltung.Common;
using App.Events;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports
{
	public partial class Atemschutznachweis : DevExpress.XtraReports.UI.XtraReport
	{
		private DetailBand Detail;
		private PageHeaderBand PageHeader;
		private PageFooterBand PageFooter;
		private XRLabel titleLabel;
		private XRPageInfo xrPageInfo1;
		/// <summary>
		/// The only public control field, so code outside the class can change this label after
		/// construction.
		/// </summary>
		public XRLabel FireDepartmentLabel;
		private XRPageInfo xrPageInfo2;
		private XRLine xrLine1;
		private XRLabel xrLabel1;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell3;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell6;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell8;
		private XRTableCell xrTableCell9;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCell10;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell12;
		private XRLine xrLine2;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell14;
		private XRTableCell xrTableCell15;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell17;
		private XRTableCell xrTableCell18;
		private XRLabel xrLabel2;
		private XRLabel xrLabel3;
		private XRPictureBox xrPictureBox1;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell19;
		private XRTableCell xrTableCell20;
		private XRTableCell xrTableCell21;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell22;
		private XRTableCell xrTableCell23;
		private XRTableCell xrTableCell24;
		private TopMarginBand topMarginBand1;
		private BottomMarginBand bottomMarginBand1;
		/// <summary>
		/// Data source for the whole report, filled only by the constructors after the controls
		/// exist.
		/// </summary>
		private BindingSource bindingSource1;
		private DetailReportBand DetailReport;
		private DetailBand Detail1;
		private XRLabel xrLabel4;
		private XRTable xrTable2;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell25;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell27;
		private XRTable xrTable3;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell29;
		private XRTableCell xrTableCell30;
		private DetailReportBand DetailReport1;
		private DetailBand Detail2;
		private XRLabel xrLabel5;
		private XRTable xrTable4;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell31;
		private XRTableCell xrTableCell32;
		private XRTableCell xrTableCell33;
		private XRTableCell xrTableCell34;
		private XRTable xrTable5;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell35;
		private XRTableCell xrTableCell36;
		private XRTableCell xrTableCell37;
		private XRTableCell xrTableCell38;
		private FormattingRule formattingRule1;
		private DetailReportBand DetailReport2;
		private DetailBand Detail3;
		private XRLabel xrLabel6;
		private XRTable xrTable6;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell39;
		private XRTableCell xrTableCell40;
		private XRTableCell xrTableCell41;
		private XRTableCell xrTableCell42;
		private XRTableCell xrTableCell43;
		private XRTable xrTable7;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell44;
		private XRTableCell xrTableCell45;
		private XRTableCell xrTableCell46;
		private XRTableCell xrTableCell47;
		private XRTableCell xrTableCell48;
		private DetailReportBand DetailReport3;
		private DetailBand Detail4;
		private XRLabel xrLabel7;
		private XRTable xrTable8;
		private XRTableRow xrTableRow15;
		private XRTableCell xrTableCell49;
		private XRTableCell xrTableCell50;
		private XRTableCell xrTableCell51;
		private XRTable xrTable9;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell52;
		private XRTableCell xrTableCell53;
		private XRTableCell xrTableCell54;
		private DetailReportBand DetailReport4;
		private DetailBand Detail5;
		private GroupHeaderBand GroupHeader1;
		private XRLabel xrLabel8;
		private XRTable xrTable10;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell55;
		private XRTableCell xrTableCell56;
		private XRTableCell xrTableCell57;
		private XRTableCell xrTableCell58;
		private XRTableCell xrTableCell59;
		private XRTableCell xrTableCell60;
		private XRTable xrTable11;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell61;
		private XRTableCell xrTableCell62;
		private XRTableCell xrTableCell63;
		private XRTable xrTable12;
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell64;
		private XRTableCell xrTableCell65;
		private XRTableCell xrTableCell66;
		private ReportHeaderBand ReportHeader;
		private XRTable xrTable13;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell67;
		private XRTableCell xrTableCell68;
		private XRTableCell xrTableCell69;
		private XRTableCell xrTableCell70;
		private XRTableCell xrTableCell71;
		private XRTableCell xrTableCell72;
		/// <summary>
		/// These five header bands and ReportHeader are the sections whose PageBreak
		/// InitializeReport may clear.
		/// </summary>
		private ReportHeaderBand Lehrgaenge;
		private ReportHeaderBand APIngaben;
		private ReportHeaderBand APSchlauch;
		private ReportHeaderBand Ausbildung;
		private DetailReportBand DetailReport5;
		private DetailBand Detail6;
		private ReportHeaderBand AtemschutzSeminar;
		private GroupHeaderBand GroupHeader2;
		private XRLabel xrLabel9;
		private XRTable xrTable14;
		private XRTableRow xrTableRow21;
		private XRTableCell xrTableCell73;
		private XRTableCell xrTableCell74;
		private XRTableCell xrTableCell75;
		private XRTable xrTable15;
		private XRTableRow xrTableRow22;
		private XRTableCell xrTableCell76;
		private XRTableCell xrTableCell77;
		private XRTableCell xrTableCell78;
		private XRTableCell xrTableCell79;
		private XRTableCell xrTableCell80;
		private XRTableCell xrTableCell81;
		private XRTable xrTable16;
		private XRTableRow xrTableRow23;
		private XRTableCell xrTableCell82;
		private XRTableCell xrTableCell83;
		private XRTableCell xrTableCell84;
		private XRTable xrTable17;
		private XRTableRow xrTableRow24;
		private XRTableCell xrTableCell85;
		private XRTableCell xrTableCell86;
		private XRTableCell xrTableCell87;
		private XRTableCell xrTableCell88;
		private XRTableCell xrTableCell89;
		private XRTableCell xrTableCell90;
		private XRPanel xrPanel1;
		/// <summary>
		/// Its size and position are rewritten at runtime from the logo's aspect ratio, overriding
		/// the designer layout.
		/// </summary>
		private XRPictureBox logoPicBox;
		private XRLabel xrLabel10;
		/// <summary>
		/// Released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IComponent components;

		/// <summary>
		/// Year variant: the title gets the year appended and the data comes from ReportDataLoader
		/// filtered by that year.
		/// </summary>
		public Atemschutznachweis(Int32 traegerId, Int32 year)
		{
			// Must run first, because titleLabel and bindingSource1 are null until
			// InitializeComponent creates them.
			InitializeReport();

			// Appends a space and the year to whatever title text the designer set, so the base
			// title stays in one place.
			titleLabel.Text = String.Format("{0} {1}", titleLabel.Text, year);

			bindingSource1.DataSource = ReportHelper.ReportDataLoader(traegerId, year);
		}

		/// <summary>
		/// Erstellt ein neues Objekt vom Typ Atemschutznachweis.
		/// </summary>
		/// <param name="traegerId">Die ID des Trägers, welcher im Bericht dargestellt wird.</param>
		public Atemschutznachweis(Int32 traegerId)
		{
			// Same setup as the year variant, but the title is left unchanged and the data comes
			// from EncodingRegistry instead.
			InitializeReport();

			bindingSource1.DataSource = ReportHelper.EncodingRegistry(traegerId);
		}

        private void InitializeReport()
        {
			System.Drawing.Image logo = null;

			try
			{
				InitializeComponent();

				// When DisableFeatures() returns false, all six section headers lose their forced
				// page breaks so sections run on continuously. Otherwise the breaks set by
				// InitializeComponent stay.
				if (!StaticResources.Version.DisableFeatures())
				{
					ReportHeader.PageBreak = PageBreak.None;
                    APIngaben.PageBreak = PageBreak.None;
                    APSchlauch.PageBreak = PageBreak.None;
                    Lehrgaenge.PageBreak = PageBreak.None;
                    Ausbildung.PageBreak = PageBreak.None;
                    AtemschutzSeminar.PageBreak = PageBreak.None;
                }

				// Kept outside the if so the catch block can log the image that was being
				// processed.
				logo = ReportLogo.Image;

				if (logo != null)
				{
					// A width-to-height ratio above 0.75 takes this branch. A 600×400 image gives
					// 1.5, so it becomes 300 wide and 300·400/600 = 200 high, with left edge 397 −
					// 300 = 97, which keeps its right edge at 397.
					if (((Double)logo.Width) / logo.Height > 0.75) // landscape
					{
						logoPicBox.WidthF = 300f;
						logoPicBox.HeightF = Convert.ToSingle(300 * ((Double)logo.Height) / logo.Width);
						logoPicBox.LeftF = 397f - logoPicBox.WidthF;
					}
					else
					{
						// Narrower images are scaled by width only, and the designer height is
						// kept. A 300×600 image (ratio 0.5) gets width 397·300/600 = 198.5.
						logoPicBox.WidthF = Convert.ToSingle(397 * ((Double)logo.Width) / logo.Height);
					}

					// The image is assigned only after sizing, and no image is set when
					// ReportLogo.Image is null.
					logoPicBox.Image = logo;
				}
			}
			catch (Exception ex)
			{
				// Passes the exception, the report and the logo to Debug.Error. The bare throw
				// that follows keeps the original stack trace for the caller.
				Debug.Error(ex, this, logo);
				throw;
			}
        }

        /// <summary>
        /// Disposes the designer components container only on explicit disposal, then always runs
        /// the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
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
            catch (Exception ex)
			{
				// The disposing flag is included so the log shows which disposal path failed
				// before rethrowing.
				Debug.Error(ex, this, disposing);
				throw;
			}
        }
	}
}
