/*
 * Builds a DevExpress report for one exercise, chosen by its id. The constructor first sets up the
 * designer-made controls. It then binds the record returned by Model.UebungInfo.GetById to the
 * binding source, fits the picture box xrptbtFotoAnzeige to the proportions of the image taken
 * from ReportLogo before showing it, and writes the current version text into the header label.
 * The second partial part only declares the bands, labels, check boxes, lines and other components
 * of the layout. Dispose releases their component container together with the report.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Uebungsbericht
{
    #region Using

    using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

    #endregion

    public partial class Uebungsbericht
        : XtraReport
    {
        #region Public Methods

        public Uebungsbericht(int uebungsId)
        {
            // The steps below read and set the report's controls and binding source, so the
            // designer setup has to run first.
            this.InitializeComponent();

            //Lade Daten
            uebungInfoBindingSource.DataSource = Model.UebungInfo.GetById(uebungsId);

            //Bild anzeigen
            Image imgUebung = ReportLogo.Image;
            // Without an image the picture box keeps the size and position it already has and
            // shows nothing.
            if (imgUebung != null)
            {
                //Kleine Überprüfung ob das Bild verzerrt werden würde wenn Seitenverhältnis 397x127px eingehalten wird, wenn ja wird die Standardhöhe angepasst.
                if (((float)imgUebung.Height) / ((float)imgUebung.Width) > (float)0.75)
                {
                    // A height-to-width ratio above 0.75 counts as a tall image: the box height is
                    // fixed at 300 rather than derived from the 397 width.
                    xrptbtFotoAnzeige.HeightF = 300;
                    // The width follows from the fixed height, so the proportions hold: an image
                    // 600 wide and 800 high gives 300 × 600 / 800 = 225.
                    xrptbtFotoAnzeige.WidthF = 300 * ((float)imgUebung.Width) / ((float)imgUebung.Height);
                    // The narrower box is moved so that its right edge stays at 397: with a width
                    // of 225 the left edge goes to 172.
                    xrptbtFotoAnzeige.LeftF = 397 - xrptbtFotoAnzeige.WidthF;
                }
                else
                {
                    // Wide images keep the box width unchanged and get the height that matches a
                    // width of 397. An image 800 × 400 gives 397 × 400 / 800 = 198.5. A ratio of
                    // exactly 0.75 still lands here and gives 297.75, just under the 300 of the
                    // tall branch.
                    xrptbtFotoAnzeige.HeightF = 397 * ((float)imgUebung.Height) / ((float)imgUebung.Width);
                }
                xrptbtFotoAnzeige.Image = imgUebung;
            }

            lblHeaderName.Text = Misc.VersionInfo.GetCurrentVersionInfo();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Standard dispose pattern: the component container is released only when disposing is
        /// true, and the base report is disposed in both cases.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // The check covers a container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Uebungsbericht
{
    partial class Uebungsbericht
    {
        /// <summary>
        /// Designer layout fields: page header, detail and page footer bands; the detail report
        /// bands DetailResult, DetailNotification and DetailDeleted, each with its own detail and
        /// header band; and the labels, check boxes, lines and page info controls they hold.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderName;
        private DevExpress.XtraReports.UI.XRLabel lblDetStrecke;
        private DevExpress.XtraReports.UI.XRLabel lblDetFlascheLeeren;
        private DevExpress.XtraReports.UI.XRLabel lblDetFlascheFuellen;
        private DevExpress.XtraReports.UI.XRLabel lblDetFlascheNachfuellen;
        private DevExpress.XtraReports.UI.XRLabel lblDetDauer;
        private DevExpress.XtraReports.UI.XRCheckBox lblDetRETGemeldet;
        private DevExpress.XtraReports.UI.XRLabel lblDetRETRueckzugDM;
        private DevExpress.XtraReports.UI.XRCheckBox lblDetRETBereitgestellt;
        private DevExpress.XtraReports.UI.XRLabel lblDetRETZeitRETRueckzugDM;
        private DevExpress.XtraReports.UI.XRLabel lblDetAlarmierung;
        private DevExpress.XtraReports.UI.XRLabel lblDetRETDruckAnfang;
        private DevExpress.XtraReports.UI.XRLabel lblDetRETDruckEnde;
        private DevExpress.XtraReports.UI.XRLabel lblDetVerbrauch;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDatum;
        private DevExpress.XtraReports.UI.DetailReportBand DetailResult;
        private DevExpress.XtraReports.UI.DetailBand DetailResult_Detail;
        private DevExpress.XtraReports.UI.XRLabel lblResPerson;
        private DevExpress.XtraReports.UI.ReportHeaderBand ResultReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblResHeader;
        private DevExpress.XtraReports.UI.DetailReportBand DetailNotification;
        private DevExpress.XtraReports.UI.DetailBand DetailNotification_Detail;
        private DevExpress.XtraReports.UI.XRLabel lblNotPerson;
        private DevExpress.XtraReports.UI.ReportHeaderBand NotificationReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblNotHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailDeleted;
        private DevExpress.XtraReports.UI.DetailBand DetailDeleted_Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand DeletedReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand ResultReportGroupHeader;
        private DevExpress.XtraReports.UI.XRLabel XrLabel17;
        private DevExpress.XtraReports.UI.XRLabel XrLabel18;
        private DevExpress.XtraReports.UI.XRLabel XrLabel19;
        private DevExpress.XtraReports.UI.XRLabel XrLabel20;
        private DevExpress.XtraReports.UI.XRLabel XrLabel21;
        private DevExpress.XtraReports.UI.XRLabel XrLabel22;
        private DevExpress.XtraReports.UI.XRLabel XrLabel23;
        private DevExpress.XtraReports.UI.XRLabel XrLabel24;
        private DevExpress.XtraReports.UI.XRLabel XrLabel25;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.XRLabel XrLabel3;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Receives the exercise record in the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource uebungInfoBindingSource;
        private DevExpress.XtraReports.UI.XRPanel xrp;
        /// <summary>
        /// The constructor recomputes its height, and for tall images also its width and left
        /// position, from the image's proportions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrptbtFotoAnzeige;
        private DevExpress.XtraReports.UI.XRLabel lblVersion;
        /// <summary>
        /// Disposed in Dispose, and with it the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
