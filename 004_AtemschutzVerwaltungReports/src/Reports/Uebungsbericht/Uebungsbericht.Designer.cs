namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Uebungsbericht
{
    partial class Uebungsbericht
    {
        private DevExpress.XtraReports.UI.XRLabel XrLabel26;
        private DevExpress.XtraReports.UI.XRLabel XrLabel27;
        private DevExpress.XtraReports.UI.XRLabel XrLabel28;
        private DevExpress.XtraReports.UI.XRLabel XrLabel29;
        private DevExpress.XtraReports.UI.XRLabel XrLabel30;
        private DevExpress.XtraReports.UI.XRLabel XrLabel31;
        private DevExpress.XtraReports.UI.XRLine xrLine3;

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeaderName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrp = new DevExpress.XtraReports.UI.XRPanel();
            this.xrptbtFotoAnzeige = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetStrecke = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetAlarmierung = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetDauer = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetFlascheLeeren = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetRETRueckzugDM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetVerbrauch = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetRETZeitRETRueckzugDM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetRETDruckAnfang = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetFlascheFuellen = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDetRETGemeldet = new DevExpress.XtraReports.UI.XRCheckBox();
            this.lblDetRETBereitgestellt = new DevExpress.XtraReports.UI.XRCheckBox();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.DeletedReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.XrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailDeleted_Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailDeleted = new DevExpress.XtraReports.UI.DetailReportBand();
            this.lblNotHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.NotificationReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblNotPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailNotification_Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailNotification = new DevExpress.XtraReports.UI.DetailReportBand();
            this.lblResHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.ResultReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.XrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.ResultReportGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblResPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailResult_Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailResult = new DevExpress.XtraReports.UI.DetailReportBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblVersion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.uebungInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uebungInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // lblTitle
            // 
            this.lblTitle.Dpi = 254F;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1290F, 64F);
            this.lblTitle.Text = "Übungsbericht";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblHeaderDatum
            // 
            this.lblHeaderDatum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Datum", "{0:dd.MM.yyyy}")});
            this.lblHeaderDatum.Dpi = 254F;
            this.lblHeaderDatum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderDatum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64F);
            this.lblHeaderDatum.Name = "lblHeaderDatum";
            this.lblHeaderDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblHeaderDatum.SizeF = new System.Drawing.SizeF(640F, 60F);
            this.lblHeaderDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblHeaderName
            // 
            this.lblHeaderName.Dpi = 254F;
            this.lblHeaderName.LocationFloat = new DevExpress.Utils.PointFloat(640F, 64F);
            this.lblHeaderName.Name = "lblHeaderName";
            this.lblHeaderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblHeaderName.SizeF = new System.Drawing.SizeF(650F, 60F);
            this.lblHeaderName.Text = "";
            this.lblHeaderName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrp
            // 
            this.xrp.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrptbtFotoAnzeige});
            this.xrp.Dpi = 254F;
            this.xrp.LocationFloat = new DevExpress.Utils.PointFloat(1298F, 0F);
            this.xrp.Name = "xrp";
            this.xrp.SizeF = new System.Drawing.SizeF(400F, 127F);
            // 
            // xrptbtFotoAnzeige
            // 
            this.xrptbtFotoAnzeige.Dpi = 254F;
            this.xrptbtFotoAnzeige.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrptbtFotoAnzeige.Name = "xrptbtFotoAnzeige";
            this.xrptbtFotoAnzeige.SizeF = new System.Drawing.SizeF(397F, 127F);
            this.xrptbtFotoAnzeige.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1698F, 21F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTitle,
            this.lblHeaderDatum,
            this.lblHeaderName,
            this.xrp,
            this.xrLine2});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 160F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel1
            // 
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(400F, 50F);
            this.XrLabel1.Text = "Thema:";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetStrecke
            // 
            this.lblDetStrecke.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Thema")});
            this.lblDetStrecke.Dpi = 254F;
            this.lblDetStrecke.LocationFloat = new DevExpress.Utils.PointFloat(400F, 20F);
            this.lblDetStrecke.Name = "lblDetStrecke";
            this.lblDetStrecke.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetStrecke.SizeF = new System.Drawing.SizeF(1298F, 50F);
            this.lblDetStrecke.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel2
            // 
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel2.SizeF = new System.Drawing.SizeF(400F, 50F);
            this.XrLabel2.Text = "Ort:";
            this.XrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetAlarmierung
            // 
            this.lblDetAlarmierung.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ort")});
            this.lblDetAlarmierung.Dpi = 254F;
            this.lblDetAlarmierung.LocationFloat = new DevExpress.Utils.PointFloat(400F, 75F);
            this.lblDetAlarmierung.Name = "lblDetAlarmierung";
            this.lblDetAlarmierung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetAlarmierung.SizeF = new System.Drawing.SizeF(1298F, 50F);
            this.lblDetAlarmierung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel3
            // 
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel3.SizeF = new System.Drawing.SizeF(400F, 50F);
            this.XrLabel3.Text = "Ausbilder:";
            this.XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetDauer
            // 
            this.lblDetDauer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Ausbilder")});
            this.lblDetDauer.Dpi = 254F;
            this.lblDetDauer.LocationFloat = new DevExpress.Utils.PointFloat(400F, 130F);
            this.lblDetDauer.Name = "lblDetDauer";
            this.lblDetDauer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetDauer.SizeF = new System.Drawing.SizeF(1298F, 50F);
            this.lblDetDauer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel25
            // 
            this.XrLabel25.Dpi = 254F;
            this.XrLabel25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 185F);
            this.XrLabel25.Name = "XrLabel25";
            this.XrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel25.SizeF = new System.Drawing.SizeF(400F, 50F);
            this.XrLabel25.Text = "Beschreibung:";
            this.XrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetFlascheLeeren
            // 
            this.lblDetFlascheLeeren.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Beschreibung")});
            this.lblDetFlascheLeeren.Dpi = 254F;
            this.lblDetFlascheLeeren.LocationFloat = new DevExpress.Utils.PointFloat(400F, 185F);
            this.lblDetFlascheLeeren.Name = "lblDetFlascheLeeren";
            this.lblDetFlascheLeeren.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetFlascheLeeren.SizeF = new System.Drawing.SizeF(1298F, 50F);
            this.lblDetFlascheLeeren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetRETRueckzugDM
            // 
            this.lblDetRETRueckzugDM.Dpi = 254F;
            this.lblDetRETRueckzugDM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetRETRueckzugDM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 240F);
            this.lblDetRETRueckzugDM.Name = "lblDetRETRueckzugDM";
            this.lblDetRETRueckzugDM.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetRETRueckzugDM.SizeF = new System.Drawing.SizeF(400F, 50F);
            this.lblDetRETRueckzugDM.Text = "Bemerkungen:";
            this.lblDetRETRueckzugDM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetVerbrauch
            // 
            this.lblDetVerbrauch.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bemerkungen")});
            this.lblDetVerbrauch.Dpi = 254F;
            this.lblDetVerbrauch.LocationFloat = new DevExpress.Utils.PointFloat(400F, 240F);
            this.lblDetVerbrauch.Name = "lblDetVerbrauch";
            this.lblDetVerbrauch.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetVerbrauch.SizeF = new System.Drawing.SizeF(1298F, 50F);
            this.lblDetVerbrauch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetRETZeitRETRueckzugDM
            // 
            this.lblDetRETZeitRETRueckzugDM.Dpi = 254F;
            this.lblDetRETZeitRETRueckzugDM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetRETZeitRETRueckzugDM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 295F);
            this.lblDetRETZeitRETRueckzugDM.Name = "lblDetRETZeitRETRueckzugDM";
            this.lblDetRETZeitRETRueckzugDM.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetRETZeitRETRueckzugDM.SizeF = new System.Drawing.SizeF(400F, 50F);
            this.lblDetRETZeitRETRueckzugDM.Text = "Bericht:";
            this.lblDetRETZeitRETRueckzugDM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetRETDruckAnfang
            // 
            this.lblDetRETDruckAnfang.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bericht")});
            this.lblDetRETDruckAnfang.Dpi = 254F;
            this.lblDetRETDruckAnfang.LocationFloat = new DevExpress.Utils.PointFloat(400F, 295F);
            this.lblDetRETDruckAnfang.Name = "lblDetRETDruckAnfang";
            this.lblDetRETDruckAnfang.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetRETDruckAnfang.SizeF = new System.Drawing.SizeF(1298F, 50F);
            this.lblDetRETDruckAnfang.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetFlascheFuellen
            // 
            this.lblDetFlascheFuellen.Dpi = 254F;
            this.lblDetFlascheFuellen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetFlascheFuellen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            this.lblDetFlascheFuellen.Name = "lblDetFlascheFuellen";
            this.lblDetFlascheFuellen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetFlascheFuellen.SizeF = new System.Drawing.SizeF(400F, 50F);
            this.lblDetFlascheFuellen.Text = "Ausbildung:";
            this.lblDetFlascheFuellen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDetRETGemeldet
            // 
            this.lblDetRETGemeldet.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "Theorie")});
            this.lblDetRETGemeldet.Dpi = 254F;
            this.lblDetRETGemeldet.LocationFloat = new DevExpress.Utils.PointFloat(400F, 350F);
            this.lblDetRETGemeldet.Name = "lblDetRETGemeldet";
            this.lblDetRETGemeldet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetRETGemeldet.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.lblDetRETGemeldet.Text = "Theorie";
            // 
            // lblDetRETBereitgestellt
            // 
            this.lblDetRETBereitgestellt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "Praxis")});
            this.lblDetRETBereitgestellt.Dpi = 254F;
            this.lblDetRETBereitgestellt.LocationFloat = new DevExpress.Utils.PointFloat(700F, 350F);
            this.lblDetRETBereitgestellt.Name = "lblDetRETBereitgestellt";
            this.lblDetRETBereitgestellt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDetRETBereitgestellt.SizeF = new System.Drawing.SizeF(300F, 50F);
            this.lblDetRETBereitgestellt.Text = "Praxis";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel1,
            this.lblDetStrecke,
            this.XrLabel2,
            this.lblDetAlarmierung,
            this.XrLabel3,
            this.lblDetDauer,
            this.XrLabel25,
            this.lblDetFlascheLeeren,
            this.lblDetRETRueckzugDM,
            this.lblDetVerbrauch,
            this.lblDetRETZeitRETRueckzugDM,
            this.lblDetRETDruckAnfang,
            this.lblDetFlascheFuellen,
            this.lblDetRETGemeldet,
            this.lblDetRETBereitgestellt});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 420F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel23
            // 
            this.XrLabel23.BackColor = System.Drawing.Color.Gainsboro;
            this.XrLabel23.Dpi = 254F;
            this.XrLabel23.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.XrLabel23.Name = "XrLabel23";
            this.XrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel23.SizeF = new System.Drawing.SizeF(1698F, 55F);
            this.XrLabel23.Text = "Übungsgruppen";
            this.XrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DeletedReportHeader
            // 
            this.DeletedReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel23});
            this.DeletedReportHeader.Dpi = 254F;
            this.DeletedReportHeader.HeightF = 85F;
            this.DeletedReportHeader.Name = "DeletedReportHeader";
            this.DeletedReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.DeletedReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel24
            // 
            this.XrLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Übungsgruppen.Bezeichnung")});
            this.XrLabel24.Dpi = 254F;
            this.XrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLabel24.Name = "XrLabel24";
            this.XrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel24.SizeF = new System.Drawing.SizeF(560F, 45F);
            this.XrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailDeleted_Detail
            // 
            this.DetailDeleted_Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel24});
            this.DetailDeleted_Detail.Dpi = 254F;
            this.DetailDeleted_Detail.MultiColumn.ColumnCount = 3;
            this.DetailDeleted_Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.DetailDeleted_Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.DetailDeleted_Detail.HeightF = 45F;
            this.DetailDeleted_Detail.Name = "DetailDeleted_Detail";
            this.DetailDeleted_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.DetailDeleted_Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailDeleted
            // 
            this.DetailDeleted.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailDeleted_Detail,
            this.DeletedReportHeader});
            this.DetailDeleted.DataMember = "Übungsgruppen";
            this.DetailDeleted.Dpi = 254F;
            this.DetailDeleted.Level = 0;
            this.DetailDeleted.Name = "DetailDeleted";
            // 
            // lblNotHeader
            // 
            this.lblNotHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.lblNotHeader.Dpi = 254F;
            this.lblNotHeader.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.lblNotHeader.Name = "lblNotHeader";
            this.lblNotHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNotHeader.SizeF = new System.Drawing.SizeF(1698F, 55F);
            this.lblNotHeader.Text = "Anwesende";
            this.lblNotHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // NotificationReportHeader
            // 
            this.NotificationReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNotHeader});
            this.NotificationReportHeader.Dpi = 254F;
            this.NotificationReportHeader.HeightF = 85F;
            this.NotificationReportHeader.Name = "NotificationReportHeader";
            this.NotificationReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.NotificationReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblNotPerson
            // 
            this.lblNotPerson.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Anwesend.Name")});
            this.lblNotPerson.Dpi = 254F;
            this.lblNotPerson.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblNotPerson.Name = "lblNotPerson";
            this.lblNotPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNotPerson.SizeF = new System.Drawing.SizeF(560F, 45F);
            this.lblNotPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailNotification_Detail
            // 
            this.DetailNotification_Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNotPerson});
            this.DetailNotification_Detail.Dpi = 254F;
            this.DetailNotification_Detail.MultiColumn.ColumnCount = 3;
            this.DetailNotification_Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.DetailNotification_Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.DetailNotification_Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Nachname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("Vorname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DetailNotification_Detail.HeightF = 45F;
            this.DetailNotification_Detail.Name = "DetailNotification_Detail";
            this.DetailNotification_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.DetailNotification_Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailNotification
            // 
            this.DetailNotification.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailNotification_Detail,
            this.NotificationReportHeader});
            this.DetailNotification.DataMember = "Anwesend";
            this.DetailNotification.Dpi = 254F;
            this.DetailNotification.Level = 1;
            this.DetailNotification.Name = "DetailNotification";
            // 
            // lblResHeader
            // 
            this.lblResHeader.BackColor = System.Drawing.Color.Gainsboro;
            this.lblResHeader.Dpi = 254F;
            this.lblResHeader.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.lblResHeader.Name = "lblResHeader";
            this.lblResHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblResHeader.SizeF = new System.Drawing.SizeF(1698F, 55F);
            this.lblResHeader.Text = "Trupps";
            this.lblResHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ResultReportHeader
            // 
            this.ResultReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblResHeader});
            this.ResultReportHeader.Dpi = 254F;
            this.ResultReportHeader.HeightF = 85F;
            this.ResultReportHeader.Name = "ResultReportHeader";
            this.ResultReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ResultReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel17
            // 
            this.XrLabel17.Dpi = 254F;
            this.XrLabel17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.XrLabel17.Name = "XrLabel17";
            this.XrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel17.SizeF = new System.Drawing.SizeF(1698F, 50F);
            this.XrLabel17.Text = "Trupp [TruppId]";
            this.XrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel18
            // 
            this.XrLabel18.Dpi = 254F;
            this.XrLabel18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.XrLabel18.Name = "XrLabel18";
            this.XrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel18.SizeF = new System.Drawing.SizeF(450F, 45F);
            this.XrLabel18.Text = "Name";
            this.XrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel19
            // 
            this.XrLabel19.Dpi = 254F;
            this.XrLabel19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(450F, 60F);
            this.XrLabel19.Name = "XrLabel19";
            this.XrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel19.SizeF = new System.Drawing.SizeF(300F, 45F);
            this.XrLabel19.Text = "Aufgabe";
            this.XrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel20
            // 
            this.XrLabel20.Dpi = 254F;
            this.XrLabel20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(750F, 60F);
            this.XrLabel20.Name = "XrLabel20";
            this.XrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel20.SizeF = new System.Drawing.SizeF(500F, 45F);
            this.XrLabel20.Text = "Ausrüstung";
            this.XrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel21
            // 
            this.XrLabel21.Dpi = 254F;
            this.XrLabel21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1250F, 60F);
            this.XrLabel21.Name = "XrLabel21";
            this.XrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel21.SizeF = new System.Drawing.SizeF(150F, 45F);
            this.XrLabel21.Text = "Druck";
            this.XrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel22
            // 
            this.XrLabel22.Dpi = 254F;
            this.XrLabel22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 60F);
            this.XrLabel22.Name = "XrLabel22";
            this.XrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel22.SizeF = new System.Drawing.SizeF(149F, 45F);
            this.XrLabel22.Text = "Ein";
            this.XrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel31
            // 
            this.XrLabel31.Dpi = 254F;
            this.XrLabel31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1549F, 60F);
            this.XrLabel31.Name = "XrLabel31";
            this.XrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel31.SizeF = new System.Drawing.SizeF(149F, 45F);
            this.XrLabel31.Text = "Aus";
            this.XrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 105F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1698F, 10F);
            // 
            // ResultReportGroupHeader
            // 
            this.ResultReportGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel17,
            this.XrLabel18,
            this.XrLabel19,
            this.XrLabel20,
            this.XrLabel21,
            this.XrLabel22,
            this.XrLabel31,
            this.xrLine3});
            this.ResultReportGroupHeader.Dpi = 254F;
            this.ResultReportGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TruppId", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ResultReportGroupHeader.RepeatEveryPage = true;
            this.ResultReportGroupHeader.HeightF = 115F;
            this.ResultReportGroupHeader.Name = "ResultReportGroupHeader";
            this.ResultReportGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ResultReportGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblResPerson
            // 
            this.lblResPerson.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Name")});
            this.lblResPerson.Dpi = 254F;
            this.lblResPerson.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblResPerson.Name = "lblResPerson";
            this.lblResPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblResPerson.SizeF = new System.Drawing.SizeF(450F, 45F);
            this.lblResPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel26
            // 
            this.XrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Aufgabe")});
            this.XrLabel26.Dpi = 254F;
            this.XrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            this.XrLabel26.Name = "XrLabel26";
            this.XrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel26.SizeF = new System.Drawing.SizeF(300F, 45F);
            this.XrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel27
            // 
            this.XrLabel27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Ausruestung")});
            this.XrLabel27.Dpi = 254F;
            this.XrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(750F, 0F);
            this.XrLabel27.Name = "XrLabel27";
            this.XrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel27.SizeF = new System.Drawing.SizeF(500F, 45F);
            this.XrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel28
            // 
            this.XrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.Druck", "{0} bar")});
            this.XrLabel28.Dpi = 254F;
            this.XrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(1250F, 0F);
            this.XrLabel28.Name = "XrLabel28";
            this.XrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel28.SizeF = new System.Drawing.SizeF(150F, 45F);
            this.XrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel29
            // 
            this.XrLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.ZeitEin", "{0:HH:mm}")});
            this.XrLabel29.Dpi = 254F;
            this.XrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 0F);
            this.XrLabel29.Name = "XrLabel29";
            this.XrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel29.SizeF = new System.Drawing.SizeF(149F, 45F);
            this.XrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XrLabel30
            // 
            this.XrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Mitglieder.ZeitAus", "{0:HH:mm}")});
            this.XrLabel30.Dpi = 254F;
            this.XrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1549F, 0F);
            this.XrLabel30.Name = "XrLabel30";
            this.XrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.XrLabel30.SizeF = new System.Drawing.SizeF(149F, 45F);
            this.XrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailResult_Detail
            // 
            this.DetailResult_Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblResPerson,
            this.XrLabel26,
            this.XrLabel27,
            this.XrLabel28,
            this.XrLabel29,
            this.XrLabel30});
            this.DetailResult_Detail.Dpi = 254F;
            this.DetailResult_Detail.HeightF = 45F;
            this.DetailResult_Detail.Name = "DetailResult_Detail";
            this.DetailResult_Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.DetailResult_Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailResult
            // 
            this.DetailResult.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailResult_Detail,
            this.ResultReportHeader,
            this.ResultReportGroupHeader});
            this.DetailResult.DataMember = "Mitglieder";
            this.DetailResult.Dpi = 254F;
            this.DetailResult.Level = 2;
            this.DetailResult.Name = "DetailResult";
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 3;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1698F, 21F);
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(572F, 43F);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.Dpi = 254F;
            this.lblVersion.LocationFloat = new DevExpress.Utils.PointFloat(600F, 27F);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblVersion.SizeF = new System.Drawing.SizeF(490F, 43F);
            this.lblVersion.Text = "Atemschutz-Verwaltung";
            this.lblVersion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1465F, 27F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(233F, 43F);
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrPageInfo1,
            this.lblVersion,
            this.xrPageInfo2});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 76F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 201F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 201F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // uebungInfoBindingSource
            // 
            this.uebungInfoBindingSource.DataSource = typeof(FenlaLia.AtemschutzVerwaltung.v1.Model.UebungInfo);
            // 
            // Uebungsbericht
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PageHeader,
            this.Detail,
            this.DetailDeleted,
            this.DetailNotification,
            this.DetailResult,
            this.PageFooter,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.uebungInfoBindingSource;
            this.DisplayName = "Übungsbericht";
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(201, 201, 201, 201);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.uebungInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
