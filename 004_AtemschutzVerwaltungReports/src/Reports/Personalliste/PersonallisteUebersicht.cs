/*
 * Builds a printable A4 personnel list from trainee info records, grouped by Gruppe and sorted by
 * surname then first name, with a logo, per-group counts and a grand total. The constructor binds
 * the records, scales the logo and, when group names are given, filters rows to those groups and
 * names them in the page footer. The date column's BeforePrint handler blanks dates that are not
 * in the future.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1.Common;
using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Personalliste
{
    public class Uebersicht : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        public XRLabel feuerwehr;
        private XRLine headerLine;
        private XRPageInfo pageNumberInfo;
        private XRPageInfo datePageInfo;
        private XRLine footerLine;
        private ReportFooterBand ReportFooter;
        public XRLabel gez;
        private XRLabel titleLabel;
        private XRLabel detailStaticLabel;
        private XRLabel detailLabelA2;
        private XRLabel groupNameLabel;
        private XRLabel detailLabelD1;
        private XRLabel detailLabelD2;
        private XRLabel headerLabelA1;
        private XRLabel headerLabelA2;
        private XRLabel headerLabelD1;
        private XRLabel headerLabelD2;
        private XRLabel headerLabelC1;
        private XRCheckBox detailCheckBoxB1;
        private XRLabel headerLabelB1;
        private XRLabel detailLabelC2;
        private XRLabel headerLabelC2;
        private XRLabel detailLabelE1;
        private XRLabel headerLabelE1;
        private GroupHeaderBand GroupHeader1;
        private XRLabel groupCountLabel;
        private XRLine headerLineLeft;
        private XRLine detailLineLeft;
        private XRLine headerLineRight;
        private XRLine detailLineRight;
        private XRLabel headerLabelB2;
        private XRLabel dateLabel;
        private XRCheckBox detailCheckBoxC1;
        private XRLabel detailLabelE2;
        private XRLabel headerLabelE2;
        private XRLabel detailLabelF1;
        private XRLabel detailLabelF2;
        private XRLabel headerLabelF2;
        private XRLabel headerLabelF1;
        private XRLabel countLabel;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private BindingSource trägerInfoBindingSource;
        private XRPanel logoPanel;
        private XRPictureBox pbLogo;
        private XRLabel xrgruppen;
        private System.ComponentModel.IContainer components = null;

        public Uebersicht(string[] gruppen)
        {
            InitializeComponent();

            // Replaces the design-time type set in InitializeComponent with actual records; every
            // band binding resolves against this source.
            trägerInfoBindingSource.DataSource = TraegerInfo.Get(true);

            var img = ReportLogo.Image;
            if(img != null)
            {
                // Tall images are fixed at height 300 and right-aligned at 397. For example, a
                // 400x500 image gets width 300*400/500 = 240 in integer arithmetic and left 157.
                // Wide images keep the designer width 397, so 800x200 gets height 99.25.
                if ((double)img.Height / img.Width > 0.75 )
                {
                    pbLogo.HeightF = 300;
                    pbLogo.WidthF = 300 * img.Width / img.Height;
                    pbLogo.LeftF = 397 - pbLogo.WidthF;
                }
                else
                {
                    pbLogo.HeightF = 397 * img.Height / img.Width;
                }
                pbLogo.Image = img;
            }

            // An empty array sets no filter, so all rows print and the footer label stays empty.
            if (gruppen.Length > 0)
            {
                bool first = true;
                StringBuilder str = new StringBuilder("Teilnehmer aus folgenden Gruppen: ");
                foreach (string g in gruppen)
                {
                    if (!first)
                        str.Append(", ");
                    first = false;

                    // Only the displayed text escapes '<'; the filter below uses the raw names.
                    str.Append(g.Replace("<", "&lt;"));

                }
                str.Append(".");
                DisplayName = str.ToString();
                xrgruppen.Text = DisplayName;
                // Single quotes are doubled so a name cannot end the literal. For example, {"A",
                // "O'B"} becomes [Gruppe] In ('A', 'O''B').
                FilterString = "[Gruppe] In ('" + string.Join("', '", gruppen.Select(g => g.Replace("'", "''"))) + "')";
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is in tenths of a millimetre at 254 dpi. The group header repeats on every page
        /// and counts Nachname per group, while the report footer counts it over the whole report.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailLabelF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelE2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailCheckBoxC1 = new DevExpress.XtraReports.UI.XRCheckBox();
            this.dateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLineRight = new DevExpress.XtraReports.UI.XRLine();
            this.detailLineLeft = new DevExpress.XtraReports.UI.XRLine();
            this.detailLabelE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelC2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailCheckBoxB1 = new DevExpress.XtraReports.UI.XRCheckBox();
            this.detailLabelD2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelD1 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelA2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailStaticLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.groupNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.logoPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.pbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.feuerwehr = new DevExpress.XtraReports.UI.XRLabel();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelC2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelB1 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelC1 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelD2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelD1 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelA2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelA1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.datePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.countLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.gez = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelE1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.headerLabelF1 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelF2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelE2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLabelB2 = new DevExpress.XtraReports.UI.XRLabel();
            this.headerLineRight = new DevExpress.XtraReports.UI.XRLine();
            this.headerLineLeft = new DevExpress.XtraReports.UI.XRLine();
            this.groupCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.trägerInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.xrgruppen = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.trägerInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BorderWidth = 1F;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailLabelF2,
            this.detailLabelF1,
            this.detailLabelE2,
            this.detailCheckBoxC1,
            this.dateLabel,
            this.detailLineRight,
            this.detailLineLeft,
            this.detailLabelE1,
            this.detailLabelC2,
            this.detailCheckBoxB1,
            this.detailLabelD2,
            this.detailLabelD1,
            this.detailLabelA2,
            this.detailStaticLabel});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 107F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Nachname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("Vorname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelF2
            // 
            this.detailLabelF2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "G26Datum", "{0:dd.MM.yyyy}")});
            this.detailLabelF2.Dpi = 254F;
            this.detailLabelF2.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 64F);
            this.detailLabelF2.Name = "detailLabelF2";
            this.detailLabelF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelF2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailLabelF2.Text = "detailLabelF2";
            this.detailLabelF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelF1
            // 
            this.detailLabelF1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EinsatzPA", "{0:dd.MM.yyyy}")});
            this.detailLabelF1.Dpi = 254F;
            this.detailLabelF1.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 21F);
            this.detailLabelF1.Name = "detailLabelF1";
            this.detailLabelF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelF1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailLabelF1.Text = "detailLabelF1";
            this.detailLabelF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelE2
            // 
            this.detailLabelE2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UebungPA", "{0:dd.MM.yyyy}")});
            this.detailLabelE2.Dpi = 254F;
            this.detailLabelE2.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 64F);
            this.detailLabelE2.Name = "detailLabelE2";
            this.detailLabelE2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelE2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailLabelE2.Text = "detailLabelE2";
            this.detailLabelE2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailCheckBoxC1
            // 
            this.detailCheckBoxC1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "TauglichCSA")});
            this.detailCheckBoxC1.Dpi = 254F;
            this.detailCheckBoxC1.LocationFloat = new DevExpress.Utils.PointFloat(720F, 21F);
            this.detailCheckBoxC1.Name = "detailCheckBoxC1";
            this.detailCheckBoxC1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.detailCheckBoxC1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailCheckBoxC1.Text = "";
            // 
            // dateLabel
            // 
            this.dateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "G26Naechste", "{0:dd.MM.yyyy}")});
            this.dateLabel.Dpi = 254F;
            this.dateLabel.LocationFloat = new DevExpress.Utils.PointFloat(487F, 64F);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.dateLabel.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.dateLabel.Text = "dateLabel";
            this.dateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.dateLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.dateLabel_BeforePrint);
            // 
            // detailLineRight
            // 
            this.detailLineRight.Dpi = 254F;
            this.detailLineRight.ForeColor = System.Drawing.Color.Gray;
            this.detailLineRight.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.detailLineRight.LineWidth = 2;
            this.detailLineRight.LocationFloat = new DevExpress.Utils.PointFloat(952F, 0F);
            this.detailLineRight.Name = "detailLineRight";
            this.detailLineRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.detailLineRight.SizeF = new System.Drawing.SizeF(22F, 106F);
            // 
            // detailLineLeft
            // 
            this.detailLineLeft.Dpi = 254F;
            this.detailLineLeft.ForeColor = System.Drawing.Color.Gray;
            this.detailLineLeft.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.detailLineLeft.LineWidth = 2;
            this.detailLineLeft.LocationFloat = new DevExpress.Utils.PointFloat(444F, 0F);
            this.detailLineLeft.Name = "detailLineLeft";
            this.detailLineLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.detailLineLeft.SizeF = new System.Drawing.SizeF(22F, 106F);
            // 
            // detailLabelE1
            // 
            this.detailLabelE1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UebungTheorie", "{0:dd.MM.yyyy}")});
            this.detailLabelE1.Dpi = 254F;
            this.detailLabelE1.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 21F);
            this.detailLabelE1.Name = "detailLabelE1";
            this.detailLabelE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelE1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailLabelE1.Text = "detailLabelE1";
            this.detailLabelE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelC2
            // 
            this.detailLabelC2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LehrgangCSA", "{0:dd.MM.yyyy}")});
            this.detailLabelC2.Dpi = 254F;
            this.detailLabelC2.LocationFloat = new DevExpress.Utils.PointFloat(720F, 64F);
            this.detailLabelC2.Name = "detailLabelC2";
            this.detailLabelC2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelC2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailLabelC2.Text = "detailLabelC2";
            this.detailLabelC2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailCheckBoxB1
            // 
            this.detailCheckBoxB1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "TauglichPA")});
            this.detailCheckBoxB1.Dpi = 254F;
            this.detailCheckBoxB1.LocationFloat = new DevExpress.Utils.PointFloat(487F, 21F);
            this.detailCheckBoxB1.Name = "detailCheckBoxB1";
            this.detailCheckBoxB1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.detailCheckBoxB1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailCheckBoxB1.Text = "";
            // 
            // detailLabelD2
            // 
            this.detailLabelD2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BelastungDatum", "{0:dd.MM.yyyy}")});
            this.detailLabelD2.Dpi = 254F;
            this.detailLabelD2.LocationFloat = new DevExpress.Utils.PointFloat(995F, 64F);
            this.detailLabelD2.Name = "detailLabelD2";
            this.detailLabelD2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelD2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailLabelD2.Text = "detailLabelD2";
            this.detailLabelD2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelD1
            // 
            this.detailLabelD1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LehrgangPA", "{0:dd.MM.yyyy}")});
            this.detailLabelD1.Dpi = 254F;
            this.detailLabelD1.LocationFloat = new DevExpress.Utils.PointFloat(995F, 21F);
            this.detailLabelD1.Name = "detailLabelD1";
            this.detailLabelD1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelD1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.detailLabelD1.Text = "detailLabelD1";
            this.detailLabelD1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelA2
            // 
            this.detailLabelA2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Geburtsdatum", "{0:dd.MM.yyyy}")});
            this.detailLabelA2.Dpi = 254F;
            this.detailLabelA2.LocationFloat = new DevExpress.Utils.PointFloat(21F, 64F);
            this.detailLabelA2.Name = "detailLabelA2";
            this.detailLabelA2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelA2.SizeF = new System.Drawing.SizeF(423F, 43F);
            this.detailLabelA2.Text = "detailLabelA2";
            this.detailLabelA2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailStaticLabel
            // 
            this.detailStaticLabel.Dpi = 254F;
            this.detailStaticLabel.LocationFloat = new DevExpress.Utils.PointFloat(21F, 21F);
            this.detailStaticLabel.Name = "detailStaticLabel";
            this.detailStaticLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailStaticLabel.SizeF = new System.Drawing.SizeF(423F, 42F);
            this.detailStaticLabel.Text = "[Nachname], [Vorname]";
            this.detailStaticLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupNameLabel
            // 
            this.groupNameLabel.BackColor = System.Drawing.Color.Silver;
            this.groupNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gruppe")});
            this.groupNameLabel.Dpi = 254F;
            this.groupNameLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 61F);
            this.groupNameLabel.Name = "groupNameLabel";
            this.groupNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.groupNameLabel.SizeF = new System.Drawing.SizeF(1143F, 64F);
            this.groupNameLabel.Text = "groupNameLabel";
            this.groupNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logoPanel,
            this.headerLine,
            this.feuerwehr,
            this.titleLabel});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 148.2292F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // logoPanel
            // 
            this.logoPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pbLogo});
            this.logoPanel.Dpi = 254F;
            this.logoPanel.LocationFloat = new DevExpress.Utils.PointFloat(1293F, 0F);
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.SizeF = new System.Drawing.SizeF(400F, 127F);
            // 
            // pbLogo
            // 
            this.pbLogo.Dpi = 254F;
            this.pbLogo.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.SizeF = new System.Drawing.SizeF(397F, 127F);
            this.pbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // headerLine
            // 
            this.headerLine.Dpi = 254F;
            this.headerLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.headerLine.LineWidth = 3;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(2.999978F, 127F);
            this.headerLine.Name = "headerLine";
            this.headerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.headerLine.SizeF = new System.Drawing.SizeF(1693F, 21F);
            // 
            // feuerwehr
            // 
            this.feuerwehr.Dpi = 254F;
            this.feuerwehr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feuerwehr.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 63.00002F);
            this.feuerwehr.Name = "feuerwehr";
            this.feuerwehr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.feuerwehr.SizeF = new System.Drawing.SizeF(1293F, 63.99999F);
            this.feuerwehr.Text = "feuerwehr";
            this.feuerwehr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1293F, 64F);
            this.titleLabel.Text = "Personalliste";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelC2
            // 
            this.headerLabelC2.Dpi = 254F;
            this.headerLabelC2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelC2.LocationFloat = new DevExpress.Utils.PointFloat(720F, 188F);
            this.headerLabelC2.Name = "headerLabelC2";
            this.headerLabelC2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelC2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelC2.Text = "Lehrgang CSA";
            this.headerLabelC2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelB1
            // 
            this.headerLabelB1.Dpi = 254F;
            this.headerLabelB1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelB1.LocationFloat = new DevExpress.Utils.PointFloat(487F, 146F);
            this.headerLabelB1.Name = "headerLabelB1";
            this.headerLabelB1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelB1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelB1.Text = "tauglich PA";
            this.headerLabelB1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelC1
            // 
            this.headerLabelC1.Dpi = 254F;
            this.headerLabelC1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelC1.LocationFloat = new DevExpress.Utils.PointFloat(720F, 146F);
            this.headerLabelC1.Name = "headerLabelC1";
            this.headerLabelC1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelC1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelC1.Text = "tauglich CSA";
            this.headerLabelC1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelD2
            // 
            this.headerLabelD2.Dpi = 254F;
            this.headerLabelD2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelD2.LocationFloat = new DevExpress.Utils.PointFloat(995F, 188F);
            this.headerLabelD2.Name = "headerLabelD2";
            this.headerLabelD2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelD2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelD2.Text = "Belastung";
            this.headerLabelD2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelD1
            // 
            this.headerLabelD1.Dpi = 254F;
            this.headerLabelD1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelD1.LocationFloat = new DevExpress.Utils.PointFloat(995F, 146F);
            this.headerLabelD1.Name = "headerLabelD1";
            this.headerLabelD1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelD1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelD1.Text = "Lehrgang PA";
            this.headerLabelD1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelA2
            // 
            this.headerLabelA2.Dpi = 254F;
            this.headerLabelA2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelA2.LocationFloat = new DevExpress.Utils.PointFloat(21F, 188F);
            this.headerLabelA2.Name = "headerLabelA2";
            this.headerLabelA2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelA2.SizeF = new System.Drawing.SizeF(423F, 42F);
            this.headerLabelA2.Text = "geboren";
            this.headerLabelA2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelA1
            // 
            this.headerLabelA1.Dpi = 254F;
            this.headerLabelA1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelA1.LocationFloat = new DevExpress.Utils.PointFloat(21F, 146F);
            this.headerLabelA1.Name = "headerLabelA1";
            this.headerLabelA1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelA1.SizeF = new System.Drawing.SizeF(423F, 42F);
            this.headerLabelA1.Text = "Name";
            this.headerLabelA1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrgruppen,
            this.footerLine,
            this.datePageInfo,
            this.pageNumberInfo});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 76F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // footerLine
            // 
            this.footerLine.Dpi = 254F;
            this.footerLine.LineWidth = 3;
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(5F, 5F);
            this.footerLine.Name = "footerLine";
            this.footerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.footerLine.SizeF = new System.Drawing.SizeF(1694F, 21F);
            // 
            // datePageInfo
            // 
            this.datePageInfo.Dpi = 254F;
            this.datePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(4F, 27F);
            this.datePageInfo.Name = "datePageInfo";
            this.datePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.datePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.datePageInfo.SizeF = new System.Drawing.SizeF(572F, 43F);
            this.datePageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Dpi = 254F;
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(1463F, 26F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(233F, 43F);
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.countLabel,
            this.gez});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 214F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // countLabel
            // 
            this.countLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nachname")});
            this.countLabel.Dpi = 254F;
            this.countLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64F);
            this.countLabel.Name = "countLabel";
            this.countLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.countLabel.SizeF = new System.Drawing.SizeF(1693F, 63F);
            xrSummary1.FormatString = "Gesamt: {0}";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.countLabel.Summary = xrSummary1;
            this.countLabel.Text = "countLabel";
            this.countLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // gez
            // 
            this.gez.Dpi = 254F;
            this.gez.LocationFloat = new DevExpress.Utils.PointFloat(0F, 132F);
            this.gez.Name = "gez";
            this.gez.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.gez.SizeF = new System.Drawing.SizeF(1693F, 63F);
            this.gez.Text = "gez.";
            this.gez.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelE1
            // 
            this.headerLabelE1.Dpi = 254F;
            this.headerLabelE1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelE1.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 146F);
            this.headerLabelE1.Name = "headerLabelE1";
            this.headerLabelE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelE1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelE1.Text = "Übung Theorie";
            this.headerLabelE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.BorderWidth = 1F;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerLabelF1,
            this.headerLabelF2,
            this.headerLabelE2,
            this.headerLabelD2,
            this.headerLabelB2,
            this.headerLineRight,
            this.headerLineLeft,
            this.groupCountLabel,
            this.headerLabelC1,
            this.headerLabelE1,
            this.headerLabelA2,
            this.headerLabelA1,
            this.headerLabelC2,
            this.headerLabelD1,
            this.headerLabelB1,
            this.groupNameLabel});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Gruppe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 230F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.GroupHeader1.RepeatEveryPage = true;
            this.GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelF1
            // 
            this.headerLabelF1.Dpi = 254F;
            this.headerLabelF1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelF1.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 146F);
            this.headerLabelF1.Name = "headerLabelF1";
            this.headerLabelF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelF1.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelF1.Text = "Einsatz";
            this.headerLabelF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelF2
            // 
            this.headerLabelF2.Dpi = 254F;
            this.headerLabelF2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelF2.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 188F);
            this.headerLabelF2.Name = "headerLabelF2";
            this.headerLabelF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelF2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelF2.Text = "G26 vom";
            this.headerLabelF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelE2
            // 
            this.headerLabelE2.Dpi = 254F;
            this.headerLabelE2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelE2.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 188F);
            this.headerLabelE2.Name = "headerLabelE2";
            this.headerLabelE2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelE2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelE2.Text = "Übung Praxis";
            this.headerLabelE2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLabelB2
            // 
            this.headerLabelB2.Dpi = 254F;
            this.headerLabelB2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerLabelB2.LocationFloat = new DevExpress.Utils.PointFloat(487F, 188F);
            this.headerLabelB2.Name = "headerLabelB2";
            this.headerLabelB2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabelB2.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.headerLabelB2.Text = "G26 gültig bis";
            this.headerLabelB2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerLineRight
            // 
            this.headerLineRight.Dpi = 254F;
            this.headerLineRight.ForeColor = System.Drawing.Color.Gray;
            this.headerLineRight.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.headerLineRight.LineWidth = 2;
            this.headerLineRight.LocationFloat = new DevExpress.Utils.PointFloat(952F, 146F);
            this.headerLineRight.Name = "headerLineRight";
            this.headerLineRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.headerLineRight.SizeF = new System.Drawing.SizeF(22F, 84F);
            // 
            // headerLineLeft
            // 
            this.headerLineLeft.Dpi = 254F;
            this.headerLineLeft.ForeColor = System.Drawing.Color.Gray;
            this.headerLineLeft.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.headerLineLeft.LineWidth = 2;
            this.headerLineLeft.LocationFloat = new DevExpress.Utils.PointFloat(444F, 146F);
            this.headerLineLeft.Name = "headerLineLeft";
            this.headerLineLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.headerLineLeft.SizeF = new System.Drawing.SizeF(22F, 84F);
            // 
            // groupCountLabel
            // 
            this.groupCountLabel.BackColor = System.Drawing.Color.Silver;
            this.groupCountLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nachname")});
            this.groupCountLabel.Dpi = 254F;
            this.groupCountLabel.LocationFloat = new DevExpress.Utils.PointFloat(1143F, 61F);
            this.groupCountLabel.Name = "groupCountLabel";
            this.groupCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.groupCountLabel.SizeF = new System.Drawing.SizeF(550F, 64F);
            xrSummary2.FormatString = "Anzahl: {0}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.groupCountLabel.Summary = xrSummary2;
            this.groupCountLabel.Text = "groupCountLabel";
            this.groupCountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 201F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 201F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // trägerInfoBindingSource
            // 
            this.trägerInfoBindingSource.DataSource = typeof(FenlaLia.AtemschutzVerwaltung.v1.Model.TraegerInfo);
            // 
            // xrgruppen
            // 
            this.xrgruppen.Dpi = 254F;
            this.xrgruppen.LocationFloat = new DevExpress.Utils.PointFloat(600F, 26F);
            this.xrgruppen.Name = "xrgruppen";
            this.xrgruppen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrgruppen.SizeF = new System.Drawing.SizeF(489.9792F, 43F);
            this.xrgruppen.StylePriority.UseTextAlignment = false;
            this.xrgruppen.Text = "";
            this.xrgruppen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Uebersicht
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DataSource = this.trägerInfoBindingSource;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(201, 201, 201, 201);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.trägerInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private void dateLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRLabel label = sender as XRLabel;
            if (label == null)
                return;

            // The text is already formatted as dd.MM.yyyy and parsed back with the current
            // culture. Because the parsed date is midnight and it is compared with the current
            // time, today's date is also blanked.
            if (string.IsNullOrEmpty(label.Text) || DateTime.Parse(label.Text) < DateTime.Now)
                label.Text = "";
        }
    }
}
