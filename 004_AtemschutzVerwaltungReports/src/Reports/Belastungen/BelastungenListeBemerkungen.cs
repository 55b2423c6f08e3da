/*
 * Builds an A4 DevExpress report, measured in tenths of a millimetre, that lists the entries
 * Model.BelastungInfo.GetByJahr returns for one year, each row showing name, date, a checkbox
 * bound to Bestanden and remarks. The constructor must call InitializeComponent first, because it
 * then sets the header title, sizes the logo and binds the year's data on the controls that call
 * creates.
 */
using System;
using System.Drawing;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Belastungen
{
    public class BelastungenListeBemerkungen : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRPageInfo datePageInfo;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
        public DevExpress.XtraReports.UI.XRLabel FooterNoteLabel;
        public DevExpress.XtraReports.UI.XRLabel feuerwehr;
        private DevExpress.XtraReports.UI.XRLine headerLine;
        protected DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel nameLabel;
        private DevExpress.XtraReports.UI.XRLabel dateLabel;
        private DevExpress.XtraReports.UI.XRCheckBox doneCheckBox;
        private DevExpress.XtraReports.UI.XRLine rowLine;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private System.Windows.Forms.BindingSource belastungInfoBindingSource;
        protected DevExpress.XtraReports.UI.XRLabel remarkLabel;
        private DevExpress.XtraReports.UI.XRPanel logoPanel;
        private DevExpress.XtraReports.UI.XRPictureBox logoPic;
        private DevExpress.XtraReports.UI.XRLabel footerInfoLabel;
        private System.ComponentModel.IContainer components = null;

        public BelastungenListeBemerkungen(int jahr)
        {
            InitializeComponent();
            // Replaces the designer text "Bemerkungen", so the year 2014 gives "Gerätewart, 2014".
            xrLabel2.Text = String.Format("Gerätewart, {0}", jahr.ToString());
            var logo = ReportLogo.Image;
            if (logo != null)
            {
                // The picture box is 397 wide and 127 high. A logo taller in proportion is held at
                // 127 high and right-aligned. For a 200x100 logo, 0.5 > 0.32, so the width is
                // 127*200/100 = 254 and the left edge is 397-254 = 143, using integer division.
                if (logo.Height / (float)logo.Width > 127f / 397f)
                {
                    logoPic.HeightF = 127;
                    logoPic.WidthF = 127 * logo.Width / logo.Height;
                    logoPic.LeftF = 397 - logoPic.WidthF;
                }
                else
                {
                    // A wider logo keeps the width of 397, so 800x100 gives a height of 39700/800
                    // = 49, with the fraction truncated.
                    logoPic.HeightF = 397 * logo.Height / logo.Width;
                }
                logoPic.Image = logo;
            }
            // Swaps the designer's type-only source for the year's real entries.
            belastungInfoBindingSource.DataSource = Model.BelastungInfo.GetByJahr(jahr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.remarkLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.rowLine = new DevExpress.XtraReports.UI.XRLine();
            this.doneCheckBox = new DevExpress.XtraReports.UI.XRCheckBox();
            this.dateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.nameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.logoPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.logoPic = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.feuerwehr = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.datePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.FooterNoteLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.belastungInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.footerInfoLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.belastungInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.remarkLabel,
                this.rowLine,
                this.doneCheckBox,
                this.dateLabel,
                this.nameLabel});
            this.detailBand.Dpi = 254F;
            this.detailBand.HeightF = 64.00002F;
            this.detailBand.MultiColumn.ColumnSpacing = 25F;
            this.detailBand.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.detailBand.Name = "detailBand";
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // remarkLabel
            // 
            this.remarkLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bemerkungen")});
            this.remarkLabel.Dpi = 254F;
            this.remarkLabel.LocationFloat = new DevExpress.Utils.PointFloat(849.1667F, 0F);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.remarkLabel.SizeF = new System.Drawing.SizeF(843.8334F, 42F);
            this.remarkLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowLine
            // 
            this.rowLine.BorderColor = System.Drawing.Color.Empty;
            this.rowLine.Dpi = 254F;
            this.rowLine.ForeColor = System.Drawing.Color.Gray;
            this.rowLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.rowLine.LineWidth = 3;
            this.rowLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.00002F);
            this.rowLine.Name = "rowLine";
            this.rowLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.rowLine.SizeF = new System.Drawing.SizeF(1693F, 22F);
            // 
            // doneCheckBox
            // 
            this.doneCheckBox.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Bestanden")});
            this.doneCheckBox.Dpi = 254F;
            this.doneCheckBox.LocationFloat = new DevExpress.Utils.PointFloat(614F, 0F);
            this.doneCheckBox.Name = "doneCheckBox";
            this.doneCheckBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.doneCheckBox.SizeF = new System.Drawing.SizeF(212F, 42F);
            this.doneCheckBox.Text = "Erledigt";
            // 
            // dateLabel
            // 
            this.dateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Datum", "{0:d}")});
            this.dateLabel.Dpi = 254F;
            this.dateLabel.LocationFloat = new DevExpress.Utils.PointFloat(423F, 0F);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.dateLabel.SizeF = new System.Drawing.SizeF(191F, 42F);
            this.dateLabel.Text = "dateLabel";
            this.dateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // nameLabel
            // 
            this.nameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Name")});
            this.nameLabel.Dpi = 254F;
            this.nameLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.nameLabel.SizeF = new System.Drawing.SizeF(423F, 42F);
            this.nameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageHeaderBand
            // 
            this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.logoPanel,
                this.headerLine,
                this.feuerwehr,
                this.xrLabel2});
            this.pageHeaderBand.Dpi = 254F;
            this.pageHeaderBand.HeightF = 188F;
            this.pageHeaderBand.Name = "pageHeaderBand";
            this.pageHeaderBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageHeaderBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // logoPanel
            // 
            this.logoPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.logoPic});
            this.logoPanel.Dpi = 254F;
            this.logoPanel.LocationFloat = new DevExpress.Utils.PointFloat(1293F, 0F);
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.SizeF = new System.Drawing.SizeF(400F, 127F);
            // 
            // logoPic
            // 
            this.logoPic.Dpi = 254F;
            this.logoPic.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
            this.logoPic.Name = "logoPic";
            this.logoPic.SizeF = new System.Drawing.SizeF(397F, 127F);
            this.logoPic.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // headerLine
            // 
            this.headerLine.Dpi = 254F;
            this.headerLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.headerLine.LineWidth = 3;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127F);
            this.headerLine.Name = "headerLine";
            this.headerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.headerLine.SizeF = new System.Drawing.SizeF(1693F, 21F);
            // 
            // feuerwehr
            // 
            this.feuerwehr.Dpi = 254F;
            this.feuerwehr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feuerwehr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.99997F);
            this.feuerwehr.Name = "feuerwehr";
            this.feuerwehr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.feuerwehr.SizeF = new System.Drawing.SizeF(1293F, 63F);
            this.feuerwehr.Text = "feuerwehr";
            this.feuerwehr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1293F, 64F);
            this.xrLabel2.Text = "Bemerkungen";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.footerInfoLabel,
                this.footerLine,
                this.datePageInfo,
                this.pageNumberInfo});
            this.pageFooterBand.Dpi = 254F;
            this.pageFooterBand.HeightF = 76F;
            this.pageFooterBand.Name = "pageFooterBand";
            this.pageFooterBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageFooterBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // footerLine
            // 
            this.footerLine.Dpi = 254F;
            this.footerLine.LineWidth = 3;
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(4F, 6F);
            this.footerLine.Name = "footerLine";
            this.footerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.footerLine.SizeF = new System.Drawing.SizeF(1693F, 21F);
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
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(1464F, 27F);
            this.pageNumberInfo.Name = "pageNumberInfo";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(233F, 43F);
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // reportFooterBand
            // 
            this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.FooterNoteLabel});
            this.reportFooterBand.Dpi = 254F;
            this.reportFooterBand.HeightF = 153F;
            this.reportFooterBand.Name = "reportFooterBand";
            this.reportFooterBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.reportFooterBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // FooterNoteLabel
            // 
            this.FooterNoteLabel.Dpi = 254F;
            this.FooterNoteLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64F);
            this.FooterNoteLabel.Name = "FooterNoteLabel";
            this.FooterNoteLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FooterNoteLabel.SizeF = new System.Drawing.SizeF(1693F, 64F);
            this.FooterNoteLabel.Text = "gez.";
            this.FooterNoteLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand
            // 
            this.topMarginBand.Dpi = 254F;
            this.topMarginBand.HeightF = 201F;
            this.topMarginBand.Name = "topMarginBand";
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.Dpi = 254F;
            this.bottomMarginBand.HeightF = 201F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            // 
            // belastungInfoBindingSource
            // 
            this.belastungInfoBindingSource.DataSource = typeof(FenlaLia.AtemschutzVerwaltung.v1.Model.BelastungInfo);
            // 
            // footerInfoLabel
            // 
            this.footerInfoLabel.Dpi = 254F;
            this.footerInfoLabel.LocationFloat = new DevExpress.Utils.PointFloat(600F, 27F);
            this.footerInfoLabel.Name = "footerInfoLabel";
            this.footerInfoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.footerInfoLabel.SizeF = new System.Drawing.SizeF(489.9792F, 43F);
            this.footerInfoLabel.StylePriority.UseTextAlignment = false;
            this.footerInfoLabel.Text = "AtemschutzVerwaltung";
            this.footerInfoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BelastungenListeBemerkungen
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.detailBand,
                this.pageHeaderBand,
                this.pageFooterBand,
                this.reportFooterBand,
                this.topMarginBand,
                this.bottomMarginBand});
            this.DataSource = this.belastungInfoBindingSource;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(200, 200, 201, 201);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.belastungInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
