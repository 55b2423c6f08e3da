namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Einsatzbericht
{
    partial class Einsatzbericht
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailTitleBand = new DevExpress.XtraReports.UI.XRLabel();
            this.dataSource = new System.Windows.Forms.BindingSource();
            this.detailNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelTop = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelTopRight = new DevExpress.XtraReports.UI.XRLabel();
            this.detailLabelBottomLeft = new DevExpress.XtraReports.UI.XRLabel();
            this.secondDetailLabelMid = new DevExpress.XtraReports.UI.XRLabel();
            this.secondDetailLabelTop = new DevExpress.XtraReports.UI.XRLabel();
            this.fieldLabelRight = new DevExpress.XtraReports.UI.XRLabel();
            this.fieldLabelLeft = new DevExpress.XtraReports.UI.XRLabel();
            this.fieldLabelLower = new DevExpress.XtraReports.UI.XRLabel();
            this.fieldLabelBottomLeft = new DevExpress.XtraReports.UI.XRLabel();
            this.dataLabelLeft = new DevExpress.XtraReports.UI.XRLabel();
            this.dataLabelMiddle = new DevExpress.XtraReports.UI.XRLabel();
            this.patientLabelRight = new DevExpress.XtraReports.UI.XRLabel();
            this.dataLabelLower = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.sectionLabelBottom = new DevExpress.XtraReports.UI.XRLabel();
            this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.photoPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.photoBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.dashedSeparator = new DevExpress.XtraReports.UI.XRLine();
            this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageInfoFooter = new DevExpress.XtraReports.UI.XRPageInfo();
            this.headerSeparator = new DevExpress.XtraReports.UI.XRLine();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.employeeDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.reportDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.reportDetailLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.reportHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.secondDetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.secondDetailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.secondDetailLabelTopRight = new DevExpress.XtraReports.UI.XRLabel();
            this.secondDetailLabelRight = new DevExpress.XtraReports.UI.XRLabel();
            this.secondDetailLabelLeft = new DevExpress.XtraReports.UI.XRLabel();
            this.secondDetailLabelFar = new DevExpress.XtraReports.UI.XRLabel();
            this.secondReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.secondReportHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupFieldLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderLabelMid = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderLabelFar = new DevExpress.XtraReports.UI.XRLabel();
            this.groupHeaderLabelRight = new DevExpress.XtraReports.UI.XRLabel();
            this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.timestampLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mainDetailBand
            // 
            this.mainDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTitleLabel,
            this.detailTitleBand,
            this.detailNameLabel,
            this.detailLabelBottom,
            this.detailLabelTop,
            this.detailLabelTopRight,
            this.detailLabelBottomLeft,
            this.secondDetailLabelMid,
            this.secondDetailLabelTop,
            this.fieldLabelRight,
            this.fieldLabelLeft,
            this.fieldLabelLower,
            this.fieldLabelBottomLeft,
            this.dataLabelLeft,
            this.dataLabelMiddle,
            this.patientLabelRight,
            this.dataLabelLower,
            this.summaryLabel,
            this.sectionLabelBottom});
            this.mainDetailBand.Dpi = 254F;
            this.mainDetailBand.HeightF = 426F;
            this.mainDetailBand.Name = "Detail";
            this.mainDetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.mainDetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTitleLabel
            // 
            this.detailTitleLabel.Dpi = 254F;
            this.detailTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(952F, 127F);
            this.detailTitleLabel.Name = "xrLabel9";
            this.detailTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailTitleLabel.SizeF = new System.Drawing.SizeF(232F, 42F);
            this.detailTitleLabel.Text = "Alarmzeit:";
            this.detailTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTitleBand
            // 
            this.detailTitleBand.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Alarmzeit", "{0:dd.MM.yyyy HH:mm}")});
            this.detailTitleBand.Dpi = 254F;
            this.detailTitleBand.LocationFloat = new DevExpress.Utils.PointFloat(1206F, 127F);
            this.detailTitleBand.Name = "detailTitleBand";
            this.detailTitleBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailTitleBand.SizeF = new System.Drawing.SizeF(487F, 42F);
            this.detailTitleBand.Text = "xrLabel6";
            this.detailTitleBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataSource
            // 
            this.dataSource.DataSource = typeof(FenlaLia.AtemschutzVerwaltung.v1.Model.EinsatzInfo);
            // 
            // detailNameLabel
            // 
            this.detailNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Beschreibung")});
            this.detailNameLabel.Dpi = 254F;
            this.detailNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(254F, 190F);
            this.detailNameLabel.Name = "xrLabel7";
            this.detailNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailNameLabel.SizeF = new System.Drawing.SizeF(677F, 43F);
            this.detailNameLabel.Text = "xrLabel14";
            this.detailNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelBottom
            // 
            this.detailLabelBottom.Dpi = 254F;
            this.detailLabelBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190F);
            this.detailLabelBottom.Name = "xrLabel1";
            this.detailLabelBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelBottom.SizeF = new System.Drawing.SizeF(233F, 43F);
            this.detailLabelBottom.Text = "Beschreibung:";
            this.detailLabelBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelTop
            // 
            this.detailLabelTop.Dpi = 254F;
            this.detailLabelTop.LocationFloat = new DevExpress.Utils.PointFloat(952F, 64F);
            this.detailLabelTop.Name = "xrLabel2";
            this.detailLabelTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelTop.SizeF = new System.Drawing.SizeF(232F, 42F);
            this.detailLabelTop.Text = "Einsatz:";
            this.detailLabelTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelTopRight
            // 
            this.detailLabelTopRight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Titel")});
            this.detailLabelTopRight.Dpi = 254F;
            this.detailLabelTopRight.LocationFloat = new DevExpress.Utils.PointFloat(1206F, 64F);
            this.detailLabelTopRight.Name = "xrLabel6";
            this.detailLabelTopRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelTopRight.SizeF = new System.Drawing.SizeF(487F, 42F);
            this.detailLabelTopRight.Text = "xrLabel6";
            this.detailLabelTopRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailLabelBottomLeft
            // 
            this.detailLabelBottomLeft.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Einsatzleitung")});
            this.detailLabelBottomLeft.Dpi = 254F;
            this.detailLabelBottomLeft.LocationFloat = new DevExpress.Utils.PointFloat(254F, 381F);
            this.detailLabelBottomLeft.Name = "detailLabelBottomLeft";
            this.detailLabelBottomLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailLabelBottomLeft.SizeF = new System.Drawing.SizeF(677F, 42F);
            this.detailLabelBottomLeft.Text = "detailLabelBottomLeft";
            this.detailLabelBottomLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailLabelMid
            // 
            this.secondDetailLabelMid.Dpi = 254F;
            this.secondDetailLabelMid.LocationFloat = new DevExpress.Utils.PointFloat(0F, 381F);
            this.secondDetailLabelMid.Name = "xrLabel8";
            this.secondDetailLabelMid.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.secondDetailLabelMid.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.secondDetailLabelMid.Text = "Einsatzleitung:";
            this.secondDetailLabelMid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailLabelTop
            // 
            this.secondDetailLabelTop.Dpi = 254F;
            this.secondDetailLabelTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.secondDetailLabelTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.secondDetailLabelTop.Name = "xrLabel17";
            this.secondDetailLabelTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.secondDetailLabelTop.SizeF = new System.Drawing.SizeF(254F, 42F);
            this.secondDetailLabelTop.Text = "Einsatzdaten";
            this.secondDetailLabelTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // fieldLabelRight
            // 
            this.fieldLabelRight.Dpi = 254F;
            this.fieldLabelRight.LocationFloat = new DevExpress.Utils.PointFloat(952F, 190F);
            this.fieldLabelRight.Name = "fieldLabelRight";
            this.fieldLabelRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.fieldLabelRight.SizeF = new System.Drawing.SizeF(254F, 42F);
            this.fieldLabelRight.Text = "Bemerkungen:";
            this.fieldLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // fieldLabelLeft
            // 
            this.fieldLabelLeft.Dpi = 254F;
            this.fieldLabelLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.fieldLabelLeft.Name = "xrLabel11";
            this.fieldLabelLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.fieldLabelLeft.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.fieldLabelLeft.Text = "Art:";
            this.fieldLabelLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // fieldLabelLower
            // 
            this.fieldLabelLower.Dpi = 254F;
            this.fieldLabelLower.LocationFloat = new DevExpress.Utils.PointFloat(0F, 254F);
            this.fieldLabelLower.Name = "xrLabel10";
            this.fieldLabelLower.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.fieldLabelLower.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.fieldLabelLower.Text = "Bericht:";
            this.fieldLabelLower.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // fieldLabelBottomLeft
            // 
            this.fieldLabelBottomLeft.Dpi = 254F;
            this.fieldLabelBottomLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127F);
            this.fieldLabelBottomLeft.Name = "xrLabel4";
            this.fieldLabelBottomLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.fieldLabelBottomLeft.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.fieldLabelBottomLeft.Text = "Ort:";
            this.fieldLabelBottomLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataLabelLeft
            // 
            this.dataLabelLeft.Dpi = 254F;
            this.dataLabelLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64F);
            this.dataLabelLeft.Name = "xrLabel12";
            this.dataLabelLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.dataLabelLeft.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.dataLabelLeft.Text = "Verantwortlich:";
            this.dataLabelLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataLabelMiddle
            // 
            this.dataLabelMiddle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Ort")});
            this.dataLabelMiddle.Dpi = 254F;
            this.dataLabelMiddle.LocationFloat = new DevExpress.Utils.PointFloat(254F, 127F);
            this.dataLabelMiddle.Name = "xrLabel5";
            this.dataLabelMiddle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.dataLabelMiddle.SizeF = new System.Drawing.SizeF(677F, 42F);
            this.dataLabelMiddle.Text = "xrLabel5";
            this.dataLabelMiddle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // patientLabelRight
            // 
            this.patientLabelRight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Verantwortlicher", "{0}")});
            this.patientLabelRight.Dpi = 254F;
            this.patientLabelRight.LocationFloat = new DevExpress.Utils.PointFloat(254F, 64F);
            this.patientLabelRight.Name = "xrLabel3";
            this.patientLabelRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.patientLabelRight.SizeF = new System.Drawing.SizeF(677F, 42F);
            this.patientLabelRight.Text = "xrLabel3";
            this.patientLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dataLabelLower
            // 
            this.dataLabelLower.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Bericht")});
            this.dataLabelLower.Dpi = 254F;
            this.dataLabelLower.LocationFloat = new DevExpress.Utils.PointFloat(254F, 254F);
            this.dataLabelLower.Name = "xrLabel14";
            this.dataLabelLower.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.dataLabelLower.SizeF = new System.Drawing.SizeF(677F, 42F);
            this.dataLabelLower.Text = "xrLabel14";
            this.dataLabelLower.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // summaryLabel
            // 
            this.summaryLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Bemerkungen")});
            this.summaryLabel.Dpi = 254F;
            this.summaryLabel.LocationFloat = new DevExpress.Utils.PointFloat(952F, 254F);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.summaryLabel.SizeF = new System.Drawing.SizeF(741F, 170F);
            this.summaryLabel.Text = "Bemerkungen:";
            this.summaryLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // sectionLabelBottom
            // 
            this.sectionLabelBottom.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Art", "{0}")});
            this.sectionLabelBottom.Dpi = 254F;
            this.sectionLabelBottom.LocationFloat = new DevExpress.Utils.PointFloat(254F, 318F);
            this.sectionLabelBottom.Name = "sectionLabelBottom";
            this.sectionLabelBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sectionLabelBottom.SizeF = new System.Drawing.SizeF(677F, 42F);
            this.sectionLabelBottom.Text = "sectionLabelBottom";
            this.sectionLabelBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.photoPanel,
            this.headerLabel,
            this.titleLabel,
            this.dashedSeparator});
            this.pageHeader.Dpi = 254F;
            this.pageHeader.HeightF = 188F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // photoPanel
            // 
            this.photoPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.photoBox});
            this.photoPanel.Dpi = 254F;
            this.photoPanel.LocationFloat = new DevExpress.Utils.PointFloat(1293F, 0F);
            this.photoPanel.Name = "photoPanel";
            this.photoPanel.SizeF = new System.Drawing.SizeF(400F, 127F);
            // 
            // photoBox
            // 
            this.photoBox.Dpi = 254F;
            this.photoBox.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
            this.photoBox.Name = "xrPictureBox1";
            this.photoBox.SizeF = new System.Drawing.SizeF(397F, 127F);
            this.photoBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // headerLabel
            // 
            this.headerLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.dataSource, "Ort", "Einsatzort: {0}")});
            this.headerLabel.Dpi = 254F;
            this.headerLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerLabel.SizeF = new System.Drawing.SizeF(1293F, 64F);
            this.headerLabel.Text = "headerLabel";
            this.headerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.99997F);
            this.titleLabel.Name = "xrLabel20";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1293F, 63F);
            this.titleLabel.Text = "xrLabel20";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dashedSeparator
            // 
            this.dashedSeparator.Dpi = 254F;
            this.dashedSeparator.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.dashedSeparator.LineWidth = 3;
            this.dashedSeparator.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127F);
            this.dashedSeparator.Name = "dashedSeparator";
            this.dashedSeparator.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.dashedSeparator.SizeF = new System.Drawing.SizeF(1693F, 21F);
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.timestampLabel,
            this.pageInfoFooter,
            this.headerSeparator,
            this.pageNumberInfo});
            this.pageFooter.Dpi = 254F;
            this.pageFooter.HeightF = 77F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageInfoFooter
            // 
            this.pageInfoFooter.Dpi = 254F;
            this.pageInfoFooter.LocationFloat = new DevExpress.Utils.PointFloat(1460F, 21F);
            this.pageInfoFooter.Name = "xrPageInfo1";
            this.pageInfoFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfoFooter.SizeF = new System.Drawing.SizeF(233F, 43F);
            this.pageInfoFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // headerSeparator
            // 
            this.headerSeparator.Dpi = 254F;
            this.headerSeparator.LineWidth = 3;
            this.headerSeparator.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.headerSeparator.Name = "xrLine4";
            this.headerSeparator.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.headerSeparator.SizeF = new System.Drawing.SizeF(1693F, 21F);
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Dpi = 254F;
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21F);
            this.pageNumberInfo.Name = "xrPageInfo2";
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageNumberInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(572F, 43F);
            this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // employeeDetailReport
            // 
            this.employeeDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.reportDetailBand,
            this.reportHeader});
            this.employeeDetailReport.DataMember = "Anwesend";
            this.employeeDetailReport.DataSource = this.dataSource;
            this.employeeDetailReport.Dpi = 254F;
            this.employeeDetailReport.Level = 0;
            this.employeeDetailReport.Name = "DetailReport";
            this.employeeDetailReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.employeeDetailReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportDetailBand
            // 
            this.reportDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportDetailLabel});
            this.reportDetailBand.Dpi = 254F;
            this.reportDetailBand.HeightF = 42F;
            this.reportDetailBand.MultiColumn.ColumnCount = 3;
            this.reportDetailBand.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.reportDetailBand.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.reportDetailBand.Name = "Detail1";
            this.reportDetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.reportDetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportDetailLabel
            // 
            this.reportDetailLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Anwesend.Name")});
            this.reportDetailLabel.Dpi = 254F;
            this.reportDetailLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.reportDetailLabel.Name = "xrLabel21";
            this.reportDetailLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reportDetailLabel.SizeF = new System.Drawing.SizeF(550F, 42F);
            this.reportDetailLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportHeader
            // 
            this.reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportHeaderLabel});
            this.reportHeader.Dpi = 254F;
            this.reportHeader.HeightF = 82F;
            this.reportHeader.Name = "ReportHeader";
            this.reportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.reportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportHeaderLabel
            // 
            this.reportHeaderLabel.Dpi = 254F;
            this.reportHeaderLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.reportHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            this.reportHeaderLabel.Name = "xrLabel19";
            this.reportHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reportHeaderLabel.SizeF = new System.Drawing.SizeF(550F, 43F);
            this.reportHeaderLabel.Text = "Anwesende Einsatzkräfte";
            this.reportHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailReport
            // 
            this.secondDetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.secondDetailBand,
            this.secondReportHeader,
            this.groupHeader});
            this.secondDetailReport.DataMember = "Mitglieder";
            this.secondDetailReport.DataSource = this.dataSource;
            this.secondDetailReport.Dpi = 254F;
            this.secondDetailReport.Level = 1;
            this.secondDetailReport.Name = "DetailReport1";
            this.secondDetailReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.secondDetailReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailBand
            // 
            this.secondDetailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.secondDetailLabelTopRight,
            this.secondDetailLabelRight,
            this.secondDetailLabelLeft,
            this.secondDetailLabelFar});
            this.secondDetailBand.Dpi = 254F;
            this.secondDetailBand.HeightF = 45F;
            this.secondDetailBand.Name = "Detail2";
            this.secondDetailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.secondDetailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailLabelTopRight
            // 
            this.secondDetailLabelTopRight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Maske", "{0}")});
            this.secondDetailLabelTopRight.Dpi = 254F;
            this.secondDetailLabelTopRight.LocationFloat = new DevExpress.Utils.PointFloat(1185F, 0F);
            this.secondDetailLabelTopRight.Name = "xrLabel37";
            this.secondDetailLabelTopRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.secondDetailLabelTopRight.SizeF = new System.Drawing.SizeF(254F, 42F);
            this.secondDetailLabelTopRight.Text = "xrLabel37";
            this.secondDetailLabelTopRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailLabelRight
            // 
            this.secondDetailLabelRight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Druck", "{0} bar")});
            this.secondDetailLabelRight.Dpi = 254F;
            this.secondDetailLabelRight.LocationFloat = new DevExpress.Utils.PointFloat(1439F, 0F);
            this.secondDetailLabelRight.Name = "xrLabel36";
            this.secondDetailLabelRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.secondDetailLabelRight.SizeF = new System.Drawing.SizeF(254F, 42F);
            this.secondDetailLabelRight.Text = "xrLabel36";
            this.secondDetailLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailLabelLeft
            // 
            this.secondDetailLabelLeft.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Name")});
            this.secondDetailLabelLeft.Dpi = 254F;
            this.secondDetailLabelLeft.LocationFloat = new DevExpress.Utils.PointFloat(85F, 0F);
            this.secondDetailLabelLeft.Name = "xrLabel34";
            this.secondDetailLabelLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.secondDetailLabelLeft.SizeF = new System.Drawing.SizeF(719F, 42F);
            this.secondDetailLabelLeft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondDetailLabelFar
            // 
            this.secondDetailLabelFar.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Pressluftatmer", "PA: {0}")});
            this.secondDetailLabelFar.Dpi = 254F;
            this.secondDetailLabelFar.LocationFloat = new DevExpress.Utils.PointFloat(804F, 0F);
            this.secondDetailLabelFar.Name = "xrLabel33";
            this.secondDetailLabelFar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.secondDetailLabelFar.SizeF = new System.Drawing.SizeF(297F, 42F);
            this.secondDetailLabelFar.Text = "xrLabel33";
            this.secondDetailLabelFar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondReportHeader
            // 
            this.secondReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.secondReportHeaderLabel});
            this.secondReportHeader.Dpi = 254F;
            this.secondReportHeader.HeightF = 85F;
            this.secondReportHeader.Name = "ReportHeader1";
            this.secondReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.secondReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // secondReportHeaderLabel
            // 
            this.secondReportHeaderLabel.Dpi = 254F;
            this.secondReportHeaderLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.secondReportHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21F);
            this.secondReportHeaderLabel.Name = "xrLabel23";
            this.secondReportHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.secondReportHeaderLabel.SizeF = new System.Drawing.SizeF(550F, 43F);
            this.secondReportHeaderLabel.Text = "Trupps";
            this.secondReportHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupHeader
            // 
            this.groupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFieldLabel,
            this.groupHeaderLabelMid,
            this.groupHeaderLabelFar,
            this.groupHeaderLabelRight});
            this.groupHeader.Dpi = 254F;
            this.groupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TruppId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.groupHeader.HeightF = 64F;
            this.groupHeader.Name = "GroupHeader1";
            this.groupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.groupHeader.RepeatEveryPage = true;
            this.groupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupFieldLabel
            // 
            this.groupFieldLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Aufgabe", "{0}")});
            this.groupFieldLabel.Dpi = 254F;
            this.groupFieldLabel.LocationFloat = new DevExpress.Utils.PointFloat(1461F, 21F);
            this.groupFieldLabel.Name = "xrLabel28";
            this.groupFieldLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.groupFieldLabel.SizeF = new System.Drawing.SizeF(233F, 43F);
            this.groupFieldLabel.Text = "xrLabel28";
            this.groupFieldLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupHeaderLabelMid
            // 
            this.groupHeaderLabelMid.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.ZeitEin", "Ein: {0:HH:mm}")});
            this.groupHeaderLabelMid.Dpi = 254F;
            this.groupHeaderLabelMid.LocationFloat = new DevExpress.Utils.PointFloat(572F, 21F);
            this.groupHeaderLabelMid.Name = "xrLabel30";
            this.groupHeaderLabelMid.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.groupHeaderLabelMid.SizeF = new System.Drawing.SizeF(656F, 42F);
            this.groupHeaderLabelMid.Text = "xrLabel30";
            this.groupHeaderLabelMid.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupHeaderLabelFar
            // 
            this.groupHeaderLabelFar.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.ZeitAus", "Aus: {0:HH:mm}")});
            this.groupHeaderLabelFar.Dpi = 254F;
            this.groupHeaderLabelFar.LocationFloat = new DevExpress.Utils.PointFloat(1228F, 21F);
            this.groupHeaderLabelFar.Name = "xrLabel31";
            this.groupHeaderLabelFar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.groupHeaderLabelFar.SizeF = new System.Drawing.SizeF(233F, 42F);
            this.groupHeaderLabelFar.Text = "xrLabel31";
            this.groupHeaderLabelFar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupHeaderLabelRight
            // 
            this.groupHeaderLabelRight.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.TruppId", "Trupp {0}")});
            this.groupHeaderLabelRight.Dpi = 254F;
            this.groupHeaderLabelRight.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21F);
            this.groupHeaderLabelRight.Name = "xrLabel32";
            this.groupHeaderLabelRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.groupHeaderLabelRight.SizeF = new System.Drawing.SizeF(572F, 42F);
            this.groupHeaderLabelRight.Text = "xrLabel32";
            this.groupHeaderLabelRight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMargin
            // 
            this.topMargin.Dpi = 254F;
            this.topMargin.HeightF = 201F;
            this.topMargin.Name = "TopMargin";
            // 
            // bottomMargin
            // 
            this.bottomMargin.Dpi = 254F;
            this.bottomMargin.HeightF = 201F;
            this.bottomMargin.Name = "BottomMargin";
            // 
            // timestampLabel
            // 
            this.timestampLabel.Dpi = 254F;
            this.timestampLabel.LocationFloat = new DevExpress.Utils.PointFloat(600F, 21F);
            this.timestampLabel.Name = "timestampLabel";
            this.timestampLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.timestampLabel.SizeF = new System.Drawing.SizeF(489.9792F, 43F);
            this.timestampLabel.StylePriority.UseTextAlignment = false;
            this.timestampLabel.Text = "Atemschutz-Verwaltung";
            this.timestampLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // Einsatzbericht
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.mainDetailBand,
            this.pageHeader,
            this.pageFooter,
            this.employeeDetailReport,
            this.secondDetailReport,
            this.topMargin,
            this.bottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(201, 201, 201, 201);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand mainDetailBand;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooter;
        private DevExpress.XtraReports.UI.XRLine dashedSeparator;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRLabel headerLabel;
        private DevExpress.XtraReports.UI.XRLabel sectionLabelBottom;
        private DevExpress.XtraReports.UI.XRLabel summaryLabel;
        private DevExpress.XtraReports.UI.XRLabel dataLabelLower;
        private DevExpress.XtraReports.UI.XRLabel patientLabelRight;
        private DevExpress.XtraReports.UI.XRLabel dataLabelMiddle;
        private DevExpress.XtraReports.UI.XRLabel dataLabelLeft;
        private DevExpress.XtraReports.UI.XRLabel fieldLabelBottomLeft;
        private DevExpress.XtraReports.UI.XRLabel fieldLabelLower;
        private DevExpress.XtraReports.UI.XRLabel fieldLabelLeft;
        private DevExpress.XtraReports.UI.XRLabel fieldLabelRight;
        private DevExpress.XtraReports.UI.DetailReportBand employeeDetailReport;
        private DevExpress.XtraReports.UI.DetailBand reportDetailBand;
        private DevExpress.XtraReports.UI.XRLabel reportDetailLabel;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
        private DevExpress.XtraReports.UI.XRLabel reportHeaderLabel;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRLine headerSeparator;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoFooter;
        private DevExpress.XtraReports.UI.DetailReportBand secondDetailReport;
        private DevExpress.XtraReports.UI.DetailBand secondDetailBand;
        private DevExpress.XtraReports.UI.ReportHeaderBand secondReportHeader;
        private DevExpress.XtraReports.UI.XRLabel secondReportHeaderLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader;
        private DevExpress.XtraReports.UI.XRLabel groupHeaderLabelRight;
        private DevExpress.XtraReports.UI.XRLabel groupFieldLabel;
        private DevExpress.XtraReports.UI.XRLabel groupHeaderLabelFar;
        private DevExpress.XtraReports.UI.XRLabel groupHeaderLabelMid;
        private DevExpress.XtraReports.UI.XRLabel secondDetailLabelFar;
        private DevExpress.XtraReports.UI.XRLabel secondDetailLabelLeft;
        private DevExpress.XtraReports.UI.XRLabel secondDetailLabelTop;
        private DevExpress.XtraReports.UI.XRLabel secondDetailLabelMid;
        private DevExpress.XtraReports.UI.XRLabel detailLabelBottomLeft;
        private DevExpress.XtraReports.UI.XRLabel detailLabelTopRight;
        private DevExpress.XtraReports.UI.XRLabel detailLabelTop;
        private DevExpress.XtraReports.UI.XRLabel detailLabelBottom;
        private DevExpress.XtraReports.UI.XRLabel detailNameLabel;
        private DevExpress.XtraReports.UI.XRLabel detailTitleBand;
        private DevExpress.XtraReports.UI.XRLabel detailTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel secondDetailLabelRight;
        private DevExpress.XtraReports.UI.XRLabel secondDetailLabelTopRight;
        private DevExpress.XtraReports.UI.TopMarginBand topMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
        private System.Windows.Forms.BindingSource dataSource;
        private DevExpress.XtraReports.UI.XRPanel photoPanel;
        private DevExpress.XtraReports.UI.XRPictureBox photoBox;
        private DevExpress.XtraReports.UI.XRLabel timestampLabel;

    }
}
