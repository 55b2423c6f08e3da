namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.G26
{
    partial class G26Liste
    {
        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooter;
        private DevExpress.XtraReports.UI.XRLabel detailFormattedLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader;
        private DevExpress.XtraReports.UI.XRLabel groupLabel;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRPageInfo dateTimeInfo;
        private DevExpress.XtraReports.UI.XRLine footerLine;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
        public DevExpress.XtraReports.UI.XRLabel reportFooterLabel;
        protected DevExpress.XtraReports.UI.XRLabel titleLabel;
        public DevExpress.XtraReports.UI.XRLabel FireDepartmentLabel;
        private DevExpress.XtraReports.UI.XRLine headerLine;
        private DevExpress.XtraReports.UI.XRLabel detailTextLabel;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand topMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
        private DevExpress.XtraReports.UI.XRPanel logoPanel;
        private DevExpress.XtraReports.UI.XRPictureBox logo;
        private DevExpress.XtraReports.UI.XRLabel footerLabel;
        private System.Windows.Forms.BindingSource bindingSource1;

        private void InitializeComponent()
        {
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTextLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailFormattedLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.logoPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.logo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.FireDepartmentLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.dateTimeInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.groupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.reportFooterLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.footerLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTextLabel,
            this.detailFormattedLabel});
            this.detail.Dpi = 254F;
            this.detail.HeightF = 66F;
            this.detail.Name = "detail";
            this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailTextLabel
            // 
            this.detailTextLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Name")});
            this.detailTextLabel.Dpi = 254F;
            this.detailTextLabel.LocationFloat = new DevExpress.Utils.PointFloat(318F, 0F);
            this.detailTextLabel.Name = "detailTextLabel";
            this.detailTextLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailTextLabel.SizeF = new System.Drawing.SizeF(1375F, 64F);
            this.detailTextLabel.Text = "";
            this.detailTextLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // detailFormattedLabel
            // 
            this.detailFormattedLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nächste", "{0:dd.MM.yyyy}")});
            this.detailFormattedLabel.Dpi = 254F;
            this.detailFormattedLabel.LocationFloat = new DevExpress.Utils.PointFloat(85F, 0F);
            this.detailFormattedLabel.Name = "detailFormattedLabel";
            this.detailFormattedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.detailFormattedLabel.SizeF = new System.Drawing.SizeF(233F, 64F);
            this.detailFormattedLabel.Text = "";
            this.detailFormattedLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logoPanel,
            this.headerLine,
            this.FireDepartmentLabel,
            this.titleLabel});
            this.pageHeader.Dpi = 254F;
            this.pageHeader.HeightF = 188F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // logoPanel
            // 
            this.logoPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.logo});
            this.logoPanel.Dpi = 254F;
            this.logoPanel.LocationFloat = new DevExpress.Utils.PointFloat(1293F, 0F);
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.SizeF = new System.Drawing.SizeF(400F, 127F);
            // 
            // logo
            // 
            this.logo.Dpi = 254F;
            this.logo.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
            this.logo.Name = "logo";
            this.logo.SizeF = new System.Drawing.SizeF(397F, 127F);
            this.logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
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
            // FireDepartmentLabel
            // 
            this.FireDepartmentLabel.Dpi = 254F;
            this.FireDepartmentLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.FireDepartmentLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.99997F);
            this.FireDepartmentLabel.Name = "FireDepartmentLabel";
            this.FireDepartmentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FireDepartmentLabel.SizeF = new System.Drawing.SizeF(1293F, 63F);
            this.FireDepartmentLabel.Text = "feuerwehr";
            this.FireDepartmentLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1293F, 64F);
            this.titleLabel.Text = "";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerLabel,
            this.footerLine,
            this.dateTimeInfo,
            this.pageNumberInfo});
            this.pageFooter.Dpi = 254F;
            this.pageFooter.HeightF = 77F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // dateTimeInfo
            // 
            this.dateTimeInfo.Dpi = 254F;
            this.dateTimeInfo.LocationFloat = new DevExpress.Utils.PointFloat(4F, 27F);
            this.dateTimeInfo.Name = "dateTimeInfo";
            this.dateTimeInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.dateTimeInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.dateTimeInfo.SizeF = new System.Drawing.SizeF(572F, 43F);
            this.dateTimeInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // groupHeader
            // 
            this.groupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupLabel});
            this.groupHeader.Dpi = 254F;
            this.groupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("MonatSort", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeader.HeightF = 64F;
            this.groupHeader.Name = "groupHeader";
            this.groupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.groupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // groupLabel
            // 
            this.groupLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Monat")});
            this.groupLabel.Dpi = 254F;
            this.groupLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.groupLabel.Name = "groupLabel";
            this.groupLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.groupLabel.SizeF = new System.Drawing.SizeF(1693F, 64F);
            this.groupLabel.Text = "";
            this.groupLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportFooterLabel});
            this.reportFooter.Dpi = 254F;
            this.reportFooter.HeightF = 153F;
            this.reportFooter.Name = "reportFooter";
            this.reportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.reportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportFooterLabel
            // 
            this.reportFooterLabel.Dpi = 254F;
            this.reportFooterLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64F);
            this.reportFooterLabel.Name = "reportFooterLabel";
            this.reportFooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reportFooterLabel.SizeF = new System.Drawing.SizeF(1693F, 64F);
            this.reportFooterLabel.Text = "gez.";
            this.reportFooterLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMargin
            // 
            this.topMargin.Dpi = 254F;
            this.topMargin.HeightF = 201F;
            this.topMargin.Name = "topMargin";
            // 
            // bottomMargin
            // 
            this.bottomMargin.Dpi = 254F;
            this.bottomMargin.HeightF = 201F;
            this.bottomMargin.Name = "bottomMargin";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FenlaLia.AtemschutzVerwaltung.v1.Model.G26Info);
            // 
            // footerLabel
            // 
            this.footerLabel.Dpi = 254F;
            this.footerLabel.LocationFloat = new DevExpress.Utils.PointFloat(600F, 27F);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.footerLabel.SizeF = new System.Drawing.SizeF(489.9792F, 43F);
            this.footerLabel.StylePriority.UseTextAlignment = false;
            this.footerLabel.Text = "Atemschutz-Verwaltung";
            this.footerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // G26Liste
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.pageHeader,
            this.pageFooter,
            this.groupHeader,
            this.reportFooter,
            this.topMargin,
            this.bottomMargin});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(200, 200, 201, 201);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
