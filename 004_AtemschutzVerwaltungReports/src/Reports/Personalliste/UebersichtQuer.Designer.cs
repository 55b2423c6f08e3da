namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Personalliste {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    
    
    public partial class UebersichtQuer : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel FireServiceLabel;
        private DevExpress.XtraReports.UI.XRLine pageHeaderTopLine;
        private DevExpress.XtraReports.UI.XRPageInfo nextPageNumber;
        private DevExpress.XtraReports.UI.XRPageInfo previousPageNumber;
        private DevExpress.XtraReports.UI.XRLine pageFooterBottomLine;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        public DevExpress.XtraReports.UI.XRLabel gez;
        private DevExpress.XtraReports.UI.XRLabel ueberschrift;
        private DevExpress.XtraReports.UI.XRLabel traegerName;
        private DevExpress.XtraReports.UI.XRLabel geburtstag;
        private DevExpress.XtraReports.UI.XRLabel Strasse;
        private DevExpress.XtraReports.UI.XRLabel gewReserviertVonDatum;
        private DevExpress.XtraReports.UI.XRLabel atemschutztag;
        private DevExpress.XtraReports.UI.XRLabel headerName;
        private DevExpress.XtraReports.UI.XRLabel geboren;
        private DevExpress.XtraReports.UI.XRLabel reserviertBis;
        private DevExpress.XtraReports.UI.XRLabel ausgeschiedenesDatum;
        private DevExpress.XtraReports.UI.XRLabel headerEinsatzfaehig;
        private DevExpress.XtraReports.UI.XRCheckBox AktivBox;
        private DevExpress.XtraReports.UI.XRLabel GewNrr;
        private DevExpress.XtraReports.UI.XRLabel gewNr;
        private DevExpress.XtraReports.UI.XRLabel strObjektnummer;
        private DevExpress.XtraReports.UI.XRLabel untersuchungBis;
        private DevExpress.XtraReports.UI.XRLabel lastDateOfUntersuchung;
        private DevExpress.XtraReports.UI.GroupHeaderBand HeaderDienstgradAbcTeilname;
        private DevExpress.XtraReports.UI.XRLabel gruppenZahl;
        private DevExpress.XtraReports.UI.XRLine topLine;
        private DevExpress.XtraReports.UI.XRLine leftLine;
        private DevExpress.XtraReports.UI.XRLine bottomLinesHeader;
        private DevExpress.XtraReports.UI.XRLine middleLine;
        private DevExpress.XtraReports.UI.XRLabel vn;
        private DevExpress.XtraReports.UI.XRLabel aemterVeralteted;
        private DevExpress.XtraReports.UI.XRCheckBox einsatzfaehig;
        private DevExpress.XtraReports.UI.XRLabel rueckzugZumDatum;
        private DevExpress.XtraReports.UI.XRLabel erneuernAusgeschieden;
        private DevExpress.XtraReports.UI.XRLabel untersuchungVom;
        private DevExpress.XtraReports.UI.XRLabel gewObjektnummer;
        private DevExpress.XtraReports.UI.XRLabel erstmaligAusgeschieden;
        private DevExpress.XtraReports.UI.XRLabel firstDateOfUntersuchung;
        private DevExpress.XtraReports.UI.XRLabel gesamtZahl;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource Traeger;
        private DevExpress.XtraReports.UI.XRLine topLineHeader;
        private DevExpress.XtraReports.UI.XRLine rightLine;
        private DevExpress.XtraReports.UI.XRLabel headerTRAEGER_GEW_NR;
        private DevExpress.XtraReports.UI.XRLabel headerTRAEGER_AUSGEBILDETES_DATUM;
        private DevExpress.XtraReports.UI.XRPanel panel3;
        private DevExpress.XtraReports.UI.XRPictureBox Bild;
        private DevExpress.XtraReports.UI.XRLabel dg;
        
        private System.ComponentModel.IContainer components;

        public UebersichtQuer(string[] gruppen) {
            InitializeComponent();
            this.Traeger.DataSource = Model.TraegerInfo.Get(true);
            Image img = ReportLogo.Image;
            if (img != null) {
                if ((float)img.Height / img.Width > 0.75) {
                    Bild.HeightF = 300f;
                    Bild.WidthF = 300 * img.Width / img.Height;
                    Bild.LeftF = 397f - Bild.WidthF;
                }
                else {
                    Bild.HeightF = 397 * img.Height / img.Width;
                }
                Bild.Image = img;
            }

            if (gruppen.Length > 0) {
                bool b = true;
                StringBuilder sb = new StringBuilder("[Gruppe] In ('");
                foreach (string i in gruppen) {
                    if (!b) {
                        sb.Append("', '");
                    }
                    b = false;
                    sb.Append(i.Replace("'", "''"));
                }
                sb.Append("')");
                this.FilterString = sb.ToString();
            }
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.rightLine = new DevExpress.XtraReports.UI.XRLine();
            this.gewObjektnummer = new DevExpress.XtraReports.UI.XRLabel();
            this.untersuchungVom = new DevExpress.XtraReports.UI.XRLabel();
            this.rueckzugZumDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.einsatzfaehig = new DevExpress.XtraReports.UI.XRCheckBox();
            this.aemterVeralteted = new DevExpress.XtraReports.UI.XRLabel();
            this.middleLine = new DevExpress.XtraReports.UI.XRLine();
            this.leftLine = new DevExpress.XtraReports.UI.XRLine();
            this.untersuchungBis = new DevExpress.XtraReports.UI.XRLabel();
            this.gewNr = new DevExpress.XtraReports.UI.XRLabel();
            this.AktivBox = new DevExpress.XtraReports.UI.XRCheckBox();
            this.atemschutztag = new DevExpress.XtraReports.UI.XRLabel();
            this.gewReserviertVonDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.geburtstag = new DevExpress.XtraReports.UI.XRLabel();
            this.traegerName = new DevExpress.XtraReports.UI.XRLabel();
            this.Strasse = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.panel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.Bild = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pageHeaderTopLine = new DevExpress.XtraReports.UI.XRLine();
            this.FireServiceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ueberschrift = new DevExpress.XtraReports.UI.XRLabel();
            this.strObjektnummer = new DevExpress.XtraReports.UI.XRLabel();
            this.GewNrr = new DevExpress.XtraReports.UI.XRLabel();
            this.headerEinsatzfaehig = new DevExpress.XtraReports.UI.XRLabel();
            this.ausgeschiedenesDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.reserviertBis = new DevExpress.XtraReports.UI.XRLabel();
            this.geboren = new DevExpress.XtraReports.UI.XRLabel();
            this.headerName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageFooterBottomLine = new DevExpress.XtraReports.UI.XRLine();
            this.previousPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.nextPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.gesamtZahl = new DevExpress.XtraReports.UI.XRLabel();
            this.gez = new DevExpress.XtraReports.UI.XRLabel();
            this.lastDateOfUntersuchung = new DevExpress.XtraReports.UI.XRLabel();
            this.HeaderDienstgradAbcTeilname = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.headerTRAEGER_GEW_NR = new DevExpress.XtraReports.UI.XRLabel();
            this.headerTRAEGER_AUSGEBILDETES_DATUM = new DevExpress.XtraReports.UI.XRLabel();
            this.topLineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.firstDateOfUntersuchung = new DevExpress.XtraReports.UI.XRLabel();
            this.erneuernAusgeschieden = new DevExpress.XtraReports.UI.XRLabel();
            this.vn = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomLinesHeader = new DevExpress.XtraReports.UI.XRLine();
            this.topLine = new DevExpress.XtraReports.UI.XRLine();
            this.gruppenZahl = new DevExpress.XtraReports.UI.XRLabel();
            this.erstmaligAusgeschieden = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Traeger = new System.Windows.Forms.BindingSource();
            this.dg = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Traeger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BorderWidth = 1F;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rightLine,
            this.gewObjektnummer,
            this.untersuchungVom,
            this.rueckzugZumDatum,
            this.einsatzfaehig,
            this.aemterVeralteted,
            this.middleLine,
            this.leftLine,
            this.untersuchungBis,
            this.gewNr,
            this.AktivBox,
            this.atemschutztag,
            this.gewReserviertVonDatum,
            this.geburtstag,
            this.traegerName});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 63.00001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Nachname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("Vorname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rightLine
            // 
            this.rightLine.Dpi = 254F;
            this.rightLine.ForeColor = System.Drawing.Color.Gray;
            this.rightLine.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.rightLine.LineWidth = 2;
            this.rightLine.LocationFloat = new DevExpress.Utils.PointFloat(2005F, 0F);
            this.rightLine.Name = "rightLine";
            this.rightLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.rightLine.SizeF = new System.Drawing.SizeF(22.00012F, 63F);
            // 
            // gewObjektnummer
            // 
            this.gewObjektnummer.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EinsatzPA", "{0:dd.MM.yy}")});
            this.gewObjektnummer.Dpi = 254F;
            this.gewObjektnummer.LocationFloat = new DevExpress.Utils.PointFloat(2387F, 21.00001F);
            this.gewObjektnummer.Name = "gewObjektnummer";
            this.gewObjektnummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.gewObjektnummer.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.gewObjektnummer.Text = "gewObjektnummer";
            this.gewObjektnummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // untersuchungVom
            // 
            this.untersuchungVom.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BelastungDatum", "{0:dd.MM.yy}")});
            this.untersuchungVom.Dpi = 254F;
            this.untersuchungVom.LocationFloat = new DevExpress.Utils.PointFloat(1825F, 21.00001F);
            this.untersuchungVom.Name = "untersuchungVom";
            this.untersuchungVom.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.untersuchungVom.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.untersuchungVom.Text = "untersuchungVom";
            this.untersuchungVom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rueckzugZumDatum
            // 
            this.rueckzugZumDatum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UebungPA", "{0:dd.MM.yy}")});
            this.rueckzugZumDatum.Dpi = 254F;
            this.rueckzugZumDatum.LocationFloat = new DevExpress.Utils.PointFloat(2207F, 21.00001F);
            this.rueckzugZumDatum.Name = "rueckzugZumDatum";
            this.rueckzugZumDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rueckzugZumDatum.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.rueckzugZumDatum.Text = "rueckzugZumDatum";
            this.rueckzugZumDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // einsatzfaehig
            // 
            this.einsatzfaehig.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "TauglichPA")});
            this.einsatzfaehig.Dpi = 254F;
            this.einsatzfaehig.LocationFloat = new DevExpress.Utils.PointFloat(1223F, 21.00001F);
            this.einsatzfaehig.Name = "einsatzfaehig";
            this.einsatzfaehig.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.einsatzfaehig.SizeF = new System.Drawing.SizeF(220F, 41.99999F);
            this.einsatzfaehig.Text = "einsatzfähig";
            // 
            // aemterVeralteted
            // 
            this.aemterVeralteted.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LehrgangPA", "{0:dd.MM.yyyy}")});
            this.aemterVeralteted.Dpi = 254F;
            this.aemterVeralteted.LocationFloat = new DevExpress.Utils.PointFloat(862.9998F, 21.00001F);
            this.aemterVeralteted.Name = "aemterVeralteted";
            this.aemterVeralteted.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.aemterVeralteted.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.aemterVeralteted.Text = "aemterVeralteted";
            this.aemterVeralteted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.aemterVeralteted.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.FilterDate);
            // 
            // middleLine
            // 
            this.middleLine.Dpi = 254F;
            this.middleLine.ForeColor = System.Drawing.Color.Gray;
            this.middleLine.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.middleLine.LineWidth = 2;
            this.middleLine.LocationFloat = new DevExpress.Utils.PointFloat(1443F, 0F);
            this.middleLine.Name = "middleLine";
            this.middleLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.middleLine.SizeF = new System.Drawing.SizeF(22F, 63.00001F);
            // 
            // leftLine
            // 
            this.leftLine.Dpi = 254F;
            this.leftLine.ForeColor = System.Drawing.Color.Gray;
            this.leftLine.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.leftLine.LineWidth = 2;
            this.leftLine.LocationFloat = new DevExpress.Utils.PointFloat(620.9999F, 0F);
            this.leftLine.Name = "leftLine";
            this.leftLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.leftLine.SizeF = new System.Drawing.SizeF(21.99994F, 63F);
            // 
            // untersuchungBis
            // 
            this.untersuchungBis.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "G26Naechste", "{0:dd.MM.yy}")});
            this.untersuchungBis.Dpi = 254F;
            this.untersuchungBis.LocationFloat = new DevExpress.Utils.PointFloat(1645F, 21.00001F);
            this.untersuchungBis.Name = "untersuchungBis";
            this.untersuchungBis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.untersuchungBis.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.untersuchungBis.Text = "untersuchungBis";
            this.untersuchungBis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // gewNr
            // 
            this.gewNr.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Personalnummer")});
            this.gewNr.Dpi = 254F;
            this.gewNr.LocationFloat = new DevExpress.Utils.PointFloat(1043F, 21.00001F);
            this.gewNr.Name = "gewNr";
            this.gewNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.gewNr.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.gewNr.Text = "gewNr";
            this.gewNr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AktivBox
            // 
            this.AktivBox.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "Chargiert")});
            this.AktivBox.Dpi = 254F;
            this.AktivBox.LocationFloat = new DevExpress.Utils.PointFloat(642.9997F, 21.00001F);
            this.AktivBox.Name = "AktivBox";
            this.AktivBox.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.AktivBox.SizeF = new System.Drawing.SizeF(220F, 42F);
            this.AktivBox.Text = "aktiv";
            // 
            // atemschutztag
            // 
            this.atemschutztag.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UebungTheorie", "{0:dd.MM.yy}")});
            this.atemschutztag.Dpi = 254F;
            this.atemschutztag.LocationFloat = new DevExpress.Utils.PointFloat(2027F, 21.00001F);
            this.atemschutztag.Name = "atemschutztag";
            this.atemschutztag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.atemschutztag.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.atemschutztag.Text = "atemschutztag";
            this.atemschutztag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // gewReserviertVonDatum
            // 
            this.gewReserviertVonDatum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "G26Datum", "{0:dd.MM.yy}")});
            this.gewReserviertVonDatum.Dpi = 254F;
            this.gewReserviertVonDatum.LocationFloat = new DevExpress.Utils.PointFloat(1465F, 21.00001F);
            this.gewReserviertVonDatum.Name = "gewReserviertVonDatum";
            this.gewReserviertVonDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.gewReserviertVonDatum.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.gewReserviertVonDatum.Text = "gewReserviertVonDatum";
            this.gewReserviertVonDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // geburtstag
            // 
            this.geburtstag.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Geburtsdatum", "{0:dd.MM.yy}")});
            this.geburtstag.Dpi = 254F;
            this.geburtstag.LocationFloat = new DevExpress.Utils.PointFloat(440.9999F, 21.00001F);
            this.geburtstag.Name = "geburtstag";
            this.geburtstag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.geburtstag.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.geburtstag.Text = "geburtstag";
            this.geburtstag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // traegerName
            // 
            this.traegerName.Dpi = 254F;
            this.traegerName.LocationFloat = new DevExpress.Utils.PointFloat(21.00001F, 21.00001F);
            this.traegerName.Name = "traegerName";
            this.traegerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.traegerName.SizeF = new System.Drawing.SizeF(419.9998F, 41.99999F);
            this.traegerName.Text = "[Nachname], [Vorname]";
            this.traegerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Strasse
            // 
            this.Strasse.BackColor = System.Drawing.Color.LightGray;
            this.Strasse.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gruppe")});
            this.Strasse.Dpi = 254F;
            this.Strasse.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.Strasse.LocationFloat = new DevExpress.Utils.PointFloat(0F, 61F);
            this.Strasse.Name = "Strasse";
            this.Strasse.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.Strasse.SizeF = new System.Drawing.SizeF(1143F, 64F);
            this.Strasse.Text = "Strasse";
            this.Strasse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel3,
            this.pageHeaderTopLine,
            this.FireServiceLabel,
            this.ueberschrift});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 148F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Bild});
            this.panel3.Dpi = 254F;
            this.panel3.LocationFloat = new DevExpress.Utils.PointFloat(2167F, 0F);
            this.panel3.Name = "panel3";
            this.panel3.SizeF = new System.Drawing.SizeF(400F, 127F);
            // 
            // Bild
            // 
            this.Bild.Dpi = 254F;
            this.Bild.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 0F);
            this.Bild.Name = "Bild";
            this.Bild.SizeF = new System.Drawing.SizeF(397F, 127F);
            this.Bild.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // pageHeaderTopLine
            // 
            this.pageHeaderTopLine.Dpi = 254F;
            this.pageHeaderTopLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pageHeaderTopLine.LineWidth = 3;
            this.pageHeaderTopLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 127F);
            this.pageHeaderTopLine.Name = "pageHeaderTopLine";
            this.pageHeaderTopLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageHeaderTopLine.SizeF = new System.Drawing.SizeF(2567F, 21F);
            // 
            // FireServiceLabel
            // 
            this.FireServiceLabel.Dpi = 254F;
            this.FireServiceLabel.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FireServiceLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.00001F);
            this.FireServiceLabel.Name = "feuerwehr";
            this.FireServiceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.FireServiceLabel.SizeF = new System.Drawing.SizeF(2167F, 63.99999F);
            this.FireServiceLabel.Text = "feuerwehr";
            this.FireServiceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ueberschrift
            // 
            this.ueberschrift.Dpi = 254F;
            this.ueberschrift.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ueberschrift.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.ueberschrift.Name = "ueberschrift";
            this.ueberschrift.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ueberschrift.SizeF = new System.Drawing.SizeF(2167F, 64F);
            this.ueberschrift.Text = "Personalliste";
            this.ueberschrift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // strObjektnummer
            // 
            this.strObjektnummer.Dpi = 254F;
            this.strObjektnummer.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.strObjektnummer.LocationFloat = new DevExpress.Utils.PointFloat(1043F, 188F);
            this.strObjektnummer.Name = "strObjektnummer";
            this.strObjektnummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.strObjektnummer.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.strObjektnummer.Text = "Pers.-Nr.";
            this.strObjektnummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GewNrr
            // 
            this.GewNrr.Dpi = 254F;
            this.GewNrr.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.GewNrr.LocationFloat = new DevExpress.Utils.PointFloat(642.9997F, 188F);
            this.GewNrr.Name = "GewNrr";
            this.GewNrr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.GewNrr.SizeF = new System.Drawing.SizeF(220F, 42F);
            this.GewNrr.Text = "ausgebildet";
            this.GewNrr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerEinsatzfaehig
            // 
            this.headerEinsatzfaehig.Dpi = 254F;
            this.headerEinsatzfaehig.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerEinsatzfaehig.LocationFloat = new DevExpress.Utils.PointFloat(1223F, 188F);
            this.headerEinsatzfaehig.Name = "headerEinsatzfaehig";
            this.headerEinsatzfaehig.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerEinsatzfaehig.SizeF = new System.Drawing.SizeF(220F, 42F);
            this.headerEinsatzfaehig.Text = "einsatzfähig";
            this.headerEinsatzfaehig.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ausgeschiedenesDatum
            // 
            this.ausgeschiedenesDatum.Dpi = 254F;
            this.ausgeschiedenesDatum.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.ausgeschiedenesDatum.LocationFloat = new DevExpress.Utils.PointFloat(2027F, 188F);
            this.ausgeschiedenesDatum.Name = "ausgeschiedenesDatum";
            this.ausgeschiedenesDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.ausgeschiedenesDatum.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.ausgeschiedenesDatum.Text = "Theorie";
            this.ausgeschiedenesDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reserviertBis
            // 
            this.reserviertBis.Dpi = 254F;
            this.reserviertBis.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.reserviertBis.LocationFloat = new DevExpress.Utils.PointFloat(1465F, 188F);
            this.reserviertBis.Name = "reserviertBis";
            this.reserviertBis.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.reserviertBis.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.reserviertBis.Text = "G26 vom";
            this.reserviertBis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // geboren
            // 
            this.geboren.Dpi = 254F;
            this.geboren.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.geboren.LocationFloat = new DevExpress.Utils.PointFloat(440.9997F, 188F);
            this.geboren.Name = "geboren";
            this.geboren.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.geboren.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.geboren.Text = "geboren";
            this.geboren.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerName
            // 
            this.headerName.Dpi = 254F;
            this.headerName.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerName.LocationFloat = new DevExpress.Utils.PointFloat(21.00001F, 188F);
            this.headerName.Name = "headerName";
            this.headerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerName.SizeF = new System.Drawing.SizeF(419.9998F, 41.99998F);
            this.headerName.Text = "Name";
            this.headerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.dg,
            this.pageFooterBottomLine,
            this.previousPageNumber,
            this.nextPageNumber});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 76F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageFooterBottomLine
            // 
            this.pageFooterBottomLine.Dpi = 254F;
            this.pageFooterBottomLine.LineWidth = 3;
            this.pageFooterBottomLine.LocationFloat = new DevExpress.Utils.PointFloat(5.000018F, 5.000018F);
            this.pageFooterBottomLine.Name = "pageFooterBottomLine";
            this.pageFooterBottomLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.pageFooterBottomLine.SizeF = new System.Drawing.SizeF(2562F, 21F);
            // 
            // previousPageNumber
            // 
            this.previousPageNumber.Dpi = 254F;
            this.previousPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(4F, 27F);
            this.previousPageNumber.Name = "previousPageNumber";
            this.previousPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.previousPageNumber.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.previousPageNumber.SizeF = new System.Drawing.SizeF(572F, 43F);
            this.previousPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // nextPageNumber
            // 
            this.nextPageNumber.Dpi = 254F;
            this.nextPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(2334F, 26.99997F);
            this.nextPageNumber.Name = "nextPageNumber";
            this.nextPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.nextPageNumber.SizeF = new System.Drawing.SizeF(233F, 43F);
            this.nextPageNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.gesamtZahl,
            this.gez});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 214F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // gesamtZahl
            // 
            this.gesamtZahl.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nachname")});
            this.gesamtZahl.Dpi = 254F;
            this.gesamtZahl.LocationFloat = new DevExpress.Utils.PointFloat(0F, 63.99997F);
            this.gesamtZahl.Name = "gesamtZahl";
            this.gesamtZahl.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.gesamtZahl.SizeF = new System.Drawing.SizeF(2567F, 63F);
            xrSummary1.FormatString = "Zahl: {0}";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.gesamtZahl.Summary = xrSummary1;
            this.gesamtZahl.Text = "gesamtZahl";
            this.gesamtZahl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // gez
            // 
            this.gez.Dpi = 254F;
            this.gez.LocationFloat = new DevExpress.Utils.PointFloat(0F, 132F);
            this.gez.Name = "gez";
            this.gez.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.gez.SizeF = new System.Drawing.SizeF(2567F, 63.00002F);
            this.gez.Text = "gez.";
            this.gez.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lastDateOfUntersuchung
            // 
            this.lastDateOfUntersuchung.Dpi = 254F;
            this.lastDateOfUntersuchung.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.lastDateOfUntersuchung.LocationFloat = new DevExpress.Utils.PointFloat(1645F, 188F);
            this.lastDateOfUntersuchung.Name = "lastDateOfUntersuchung";
            this.lastDateOfUntersuchung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lastDateOfUntersuchung.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.lastDateOfUntersuchung.Text = "G26 bis";
            this.lastDateOfUntersuchung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // HeaderDienstgradAbcTeilname
            // 
            this.HeaderDienstgradAbcTeilname.BorderWidth = 1F;
            this.HeaderDienstgradAbcTeilname.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerTRAEGER_GEW_NR,
            this.headerTRAEGER_AUSGEBILDETES_DATUM,
            this.topLineHeader,
            this.firstDateOfUntersuchung,
            this.erneuernAusgeschieden,
            this.ausgeschiedenesDatum,
            this.vn,
            this.bottomLinesHeader,
            this.topLine,
            this.gruppenZahl,
            this.headerEinsatzfaehig,
            this.lastDateOfUntersuchung,
            this.geboren,
            this.headerName,
            this.strObjektnummer,
            this.reserviertBis,
            this.GewNrr,
            this.Strasse,
            this.erstmaligAusgeschieden});
            this.HeaderDienstgradAbcTeilname.Dpi = 254F;
            this.HeaderDienstgradAbcTeilname.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Gruppe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.HeaderDienstgradAbcTeilname.HeightF = 230F;
            this.HeaderDienstgradAbcTeilname.Name = "HeaderDienstgradAbcTeilname";
            this.HeaderDienstgradAbcTeilname.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.HeaderDienstgradAbcTeilname.RepeatEveryPage = true;
            this.HeaderDienstgradAbcTeilname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerTRAEGER_GEW_NR
            // 
            this.headerTRAEGER_GEW_NR.Dpi = 254F;
            this.headerTRAEGER_GEW_NR.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerTRAEGER_GEW_NR.LocationFloat = new DevExpress.Utils.PointFloat(1465F, 146F);
            this.headerTRAEGER_GEW_NR.Name = "headerTRAEGER_GEW_NR";
            this.headerTRAEGER_GEW_NR.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerTRAEGER_GEW_NR.SizeF = new System.Drawing.SizeF(540.0002F, 42F);
            this.headerTRAEGER_GEW_NR.StylePriority.UseTextAlignment = false;
            this.headerTRAEGER_GEW_NR.Text = "G26 / Belastung";
            this.headerTRAEGER_GEW_NR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // headerTRAEGER_AUSGEBILDETES_DATUM
            // 
            this.headerTRAEGER_AUSGEBILDETES_DATUM.Dpi = 254F;
            this.headerTRAEGER_AUSGEBILDETES_DATUM.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.headerTRAEGER_AUSGEBILDETES_DATUM.LocationFloat = new DevExpress.Utils.PointFloat(2027F, 146F);
            this.headerTRAEGER_AUSGEBILDETES_DATUM.Name = "headerTRAEGER_AUSGEBILDETES_DATUM";
            this.headerTRAEGER_AUSGEBILDETES_DATUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.headerTRAEGER_AUSGEBILDETES_DATUM.SizeF = new System.Drawing.SizeF(540.0004F, 42F);
            this.headerTRAEGER_AUSGEBILDETES_DATUM.StylePriority.UseTextAlignment = false;
            this.headerTRAEGER_AUSGEBILDETES_DATUM.Text = "Übung / Einsatz";
            this.headerTRAEGER_AUSGEBILDETES_DATUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // topLineHeader
            // 
            this.topLineHeader.Dpi = 254F;
            this.topLineHeader.ForeColor = System.Drawing.Color.Gray;
            this.topLineHeader.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.topLineHeader.LineWidth = 2;
            this.topLineHeader.LocationFloat = new DevExpress.Utils.PointFloat(1443F, 146F);
            this.topLineHeader.Name = "topLineHeader";
            this.topLineHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.topLineHeader.SizeF = new System.Drawing.SizeF(22F, 84F);
            // 
            // firstDateOfUntersuchung
            // 
            this.firstDateOfUntersuchung.Dpi = 254F;
            this.firstDateOfUntersuchung.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.firstDateOfUntersuchung.LocationFloat = new DevExpress.Utils.PointFloat(1825F, 188F);
            this.firstDateOfUntersuchung.Name = "firstDateOfUntersuchung";
            this.firstDateOfUntersuchung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.firstDateOfUntersuchung.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.firstDateOfUntersuchung.Text = "Belastung";
            this.firstDateOfUntersuchung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // erneuernAusgeschieden
            // 
            this.erneuernAusgeschieden.Dpi = 254F;
            this.erneuernAusgeschieden.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.erneuernAusgeschieden.LocationFloat = new DevExpress.Utils.PointFloat(2207F, 188F);
            this.erneuernAusgeschieden.Name = "erneuernAusgeschieden";
            this.erneuernAusgeschieden.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.erneuernAusgeschieden.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.erneuernAusgeschieden.Text = "Praxis";
            this.erneuernAusgeschieden.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // vn
            // 
            this.vn.Dpi = 254F;
            this.vn.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.vn.LocationFloat = new DevExpress.Utils.PointFloat(862.9996F, 188F);
            this.vn.Name = "vn";
            this.vn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.vn.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.vn.Text = "Atemschutz seit";
            this.vn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bottomLinesHeader
            // 
            this.bottomLinesHeader.Dpi = 254F;
            this.bottomLinesHeader.ForeColor = System.Drawing.Color.Gray;
            this.bottomLinesHeader.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.bottomLinesHeader.LineWidth = 2;
            this.bottomLinesHeader.LocationFloat = new DevExpress.Utils.PointFloat(2005F, 146F);
            this.bottomLinesHeader.Name = "bottomLinesHeader";
            this.bottomLinesHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.bottomLinesHeader.SizeF = new System.Drawing.SizeF(22F, 84F);
            // 
            // topLine
            // 
            this.topLine.Dpi = 254F;
            this.topLine.ForeColor = System.Drawing.Color.Gray;
            this.topLine.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.topLine.LineWidth = 2;
            this.topLine.LocationFloat = new DevExpress.Utils.PointFloat(620.9997F, 188F);
            this.topLine.Name = "topLine";
            this.topLine.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.topLine.SizeF = new System.Drawing.SizeF(22.00012F, 42.00003F);
            // 
            // gruppenZahl
            // 
            this.gruppenZahl.BackColor = System.Drawing.Color.LightGray;
            this.gruppenZahl.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Gruppe")});
            this.gruppenZahl.Dpi = 254F;
            this.gruppenZahl.LocationFloat = new DevExpress.Utils.PointFloat(1143F, 60.99999F);
            this.gruppenZahl.Name = "gruppenZahl";
            this.gruppenZahl.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.gruppenZahl.SizeF = new System.Drawing.SizeF(1424F, 64F);
            xrSummary2.FormatString = "Zahl: {0}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.gruppenZahl.Summary = xrSummary2;
            this.gruppenZahl.Text = "gruppenZahl";
            this.gruppenZahl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // erstmaligAusgeschieden
            // 
            this.erstmaligAusgeschieden.Dpi = 254F;
            this.erstmaligAusgeschieden.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.erstmaligAusgeschieden.LocationFloat = new DevExpress.Utils.PointFloat(2387F, 188F);
            this.erstmaligAusgeschieden.Name = "erstmaligAusgeschieden";
            this.erstmaligAusgeschieden.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.erstmaligAusgeschieden.SizeF = new System.Drawing.SizeF(180F, 42F);
            this.erstmaligAusgeschieden.Text = "Einsatz";
            this.erstmaligAusgeschieden.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // Traeger
            // 
            this.Traeger.DataSource = typeof(FenlaLia.AtemschutzVerwaltung.v1.Model.TraegerInfo);
            // 
            // dg
            // 
            this.dg.Dpi = 254F;
            this.dg.LocationFloat = new DevExpress.Utils.PointFloat(1037.5F, 26.99997F);
            this.dg.Name = "dg";
            this.dg.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.dg.SizeF = new System.Drawing.SizeF(489.9792F, 43F);
            this.dg.StylePriority.UseTextAlignment = false;
            this.dg.Text = "Dienstgrad";
            this.dg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // UebersichtQuer
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.HeaderDienstgradAbcTeilname,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.Traeger;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(201, 201, 201, 201);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.Traeger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion

        private void FilterDate(object sender, System.Drawing.Printing.PrintEventArgs e) {
            XRLabel label = sender as XRLabel;
            if (label == null) {
                return;
            }
            if (String.IsNullOrEmpty(label.Text) || DateTime.Parse(label.Text) == DateTime.MinValue) {
                label.Text = "-";
            }
        }

    }
}
