/*
 * Builds a printable A4 list of TraegerInfo records, grouped and counted per group and in total,
 * with one detail row per record. The constructor runs InitializeComponent to lay out the bands,
 * then sizes an optional logo and binds the live data. It also builds the report's FilterString
 * from message fragments plus the group names passed in. At print time, xrLabel30_PrintOnPage
 * fills each detail row with the checks that record fails, joined by AddLine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using App.Events;
using FenlaLia.AtemschutzVerwaltung.v1.Common;
using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Untauglich
{
	public class UntauglichCSA : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		public DevExpress.XtraReports.UI.XRLabel feuerwehr;
		private DevExpress.XtraReports.UI.XRLine headerLine;
		private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
		private DevExpress.XtraReports.UI.XRPageInfo dateInfo;
		private DevExpress.XtraReports.UI.XRLine footerLine;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		public DevExpress.XtraReports.UI.XRLabel SignatureLabel;
		protected DevExpress.XtraReports.UI.XRLabel titleLabel;
		private DevExpress.XtraReports.UI.XRLabel detailCaptionLabel;
		private DevExpress.XtraReports.UI.XRLabel groupLabel;
		private DevExpress.XtraReports.UI.XRLabel headerLeftLabel;
		private DevExpress.XtraReports.UI.XRLabel headerRightLabel;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
		private DevExpress.XtraReports.UI.XRLabel groupCountLabel;
		private DevExpress.XtraReports.UI.XRLabel xrLabel30;
		private DevExpress.XtraReports.UI.XRLabel totalCountLabel;
		private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
		private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
		private System.Windows.Forms.BindingSource sqlAtemschutzUntauglich_trader1;
		private DevExpress.XtraReports.UI.XRPanel logoPanel;
		private DevExpress.XtraReports.UI.XRPictureBox picFeuerwehr;
		private DevExpress.XtraReports.UI.XRLabel footerCenterLabel;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run first: it creates picFeuerwehr and the binding source,
		/// whose type-only DataSource is then replaced by TraegerInfo.Get(true). A null gruppen
		/// throws on gruppen.Length.
		/// </summary>
		public UntauglichCSA( string[] gruppen )
		{
			InitializeComponent();

			System.Drawing.Image img = ReportLogo.Image;
			if ( img != null )
			{
				// drucke oben rechts ein feuerwehrlogo, wenn vorhanden
				float aspect = (float)img.Height / (float)img.Width;
				// The int arithmetic truncates. For a 400x600 image, aspect is 1.5, so the height
				// is 300, the width is 300*400/600 = 200, and the left is 397-200 = 197, which
				// right-aligns it in the 397-wide box. For 800x400, the else branch keeps the
				// width and sets the height to 397*400/800 = 198.
				if ( aspect > 0.75f )
				{
					this.picFeuerwehr.HeightF = 300f;
					this.picFeuerwehr.WidthF = 300 * img.Width / img.Height;
					this.picFeuerwehr.LeftF = 397f - this.picFeuerwehr.WidthF;
				}
				else
				{
					this.picFeuerwehr.HeightF = 397 * img.Height / img.Width;
				}
				this.picFeuerwehr.Image = img;
			}

			this.sqlAtemschutzUntauglich_trader1.DataSource = TraegerInfo.Get( true );
			StringBuilder filter = new StringBuilder( Messages.V0003 );

			// With no groups, only the base fragment V0003 is used as the filter.
			if ( gruppen.Length > 0 )
			{
				bool first = true;
				// Append returns the same builder, so filterGruppen and filter are one object and
				// everything appended here ends up in FilterString.
				StringBuilder filterGruppen = filter.Append( Messages.V0018 );
				foreach ( string g in gruppen )
				{
					if ( !first ) filterGruppen.Append( Messages.V0019 );
					first = false;
					filterGruppen.Append( g.Replace( StringLookup.Get( 1979 ), StringLookup.Get( 1982 ) ) );
				}
				filterGruppen.Append( Messages.V0021 );
			}

			this.FilterString = filter.ToString();
		}

		/// <summary>
		/// Any failure during disposal is logged with the disposing flag and then rethrown
		/// unchanged.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			try
			{
				if ( disposing )
				{
					if ( components != null )
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}
			catch ( Exception ex )
			{
				Debug.Error( ex, this, disposing );
				throw;
			}
		}

		/// <summary>
		/// Lays out all bands at 254 dpi in tenths of a millimetre on 2100x2970 A4 with 201
		/// margins. groupCountLabel counts rows per group and totalCountLabel counts per report.
		/// Nothing prints when the source is empty. BeginInit and EndInit bracket the setup.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = null;
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = null;
			try
			{
				xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
				xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
				this.Detail = new DevExpress.XtraReports.UI.DetailBand();
				this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
				this.detailCaptionLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.groupLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
				this.logoPanel = new DevExpress.XtraReports.UI.XRPanel();
				this.picFeuerwehr = new DevExpress.XtraReports.UI.XRPictureBox();
				this.headerLine = new DevExpress.XtraReports.UI.XRLine();
				this.feuerwehr = new DevExpress.XtraReports.UI.XRLabel();
				this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.headerRightLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.headerLeftLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
				this.footerLine = new DevExpress.XtraReports.UI.XRLine();
				this.dateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
				this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
				this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
				this.totalCountLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.SignatureLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
				this.groupCountLabel = new DevExpress.XtraReports.UI.XRLabel();
				this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
				this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
				this.sqlAtemschutzUntauglich_trader1 = new System.Windows.Forms.BindingSource();
				this.footerCenterLabel = new DevExpress.XtraReports.UI.XRLabel();
				((System.ComponentModel.ISupportInitialize)( this.sqlAtemschutzUntauglich_trader1 )).BeginInit();
				((System.ComponentModel.ISupportInitialize)( this )).BeginInit();

				this.Detail.BorderWidth = 1F;
				this.Detail.Controls.AddRange( new DevExpress.XtraReports.UI.XRControl[] {
					this.xrLabel30,
					this.detailCaptionLabel } );
				this.Detail.Dpi = 254F;
				this.Detail.HeightF = 107F;
				this.Detail.Name = StringLookup.Get( 1 );
				this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo( 0, 0, 0, 0, 254F );
				this.Detail.SortFields.AddRange( new DevExpress.XtraReports.UI.GroupField[] {
					new DevExpress.XtraReports.UI.GroupField( StringLookup.Get( 14 ), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending ),
					new DevExpress.XtraReports.UI.GroupField( StringLookup.Get( 31 ), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending ) } );
				this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.xrLabel30.DataBindings.AddRange( new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding( StringLookup.Get( 61 ), null, StringLookup.Get( 3596 ) ) } );
				this.xrLabel30.Dpi = 254F;
				this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat( 487F, 21.00001F );
				this.xrLabel30.Name = StringLookup.Get( 156 );
				this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.xrLabel30.SizeF = new System.Drawing.SizeF( 1206F, 41.99999F );
				this.xrLabel30.Text = StringLookup.Get( 156 );
				this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
				this.xrLabel30.BeforePrint += new System.Drawing.Printing.PrintEventHandler( this.xrLabel30_PrintOnPage );

				this.detailCaptionLabel.Dpi = 254F;
				this.detailCaptionLabel.LocationFloat = new DevExpress.Utils.PointFloat( 21.00001F, 21.00001F );
				this.detailCaptionLabel.Name = StringLookup.Get( 745 );
				this.detailCaptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.detailCaptionLabel.SizeF = new System.Drawing.SizeF( 466F, 42F );
				this.detailCaptionLabel.Text = StringLookup.Get( 762 );
				this.detailCaptionLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.groupLabel.BackColor = System.Drawing.Color.Gainsboro;
				this.groupLabel.DataBindings.AddRange( new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding( StringLookup.Get( 61 ), null, StringLookup.Get( 803 ) ) } );
				this.groupLabel.Dpi = 254F;
				this.groupLabel.Font = new System.Drawing.Font( StringLookup.Get( 816 ), 9.75F, System.Drawing.FontStyle.Bold );
				this.groupLabel.LocationFloat = new DevExpress.Utils.PointFloat( 0F, 61F );
				this.groupLabel.Name = StringLookup.Get( 847 );
				this.groupLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.groupLabel.SizeF = new System.Drawing.SizeF( 1143F, 64F );
				this.groupLabel.Text = StringLookup.Get( 847 );
				this.groupLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

				this.PageHeader.Controls.AddRange( new DevExpress.XtraReports.UI.XRControl[] {
					this.logoPanel,
					this.headerLine,
					this.feuerwehr,
					this.titleLabel } );
				this.PageHeader.Dpi = 254F;
				this.PageHeader.HeightF = 148F;
				this.PageHeader.Name = StringLookup.Get( 864 );
				this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo( 0, 0, 0, 0, 254F );
				this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.logoPanel.Controls.AddRange( new DevExpress.XtraReports.UI.XRControl[] {
					this.picFeuerwehr } );
				this.logoPanel.Dpi = 254F;
				this.logoPanel.LocationFloat = new DevExpress.Utils.PointFloat( 1296F, 0F );
				this.logoPanel.Name = StringLookup.Get( 885 );
				this.logoPanel.SizeF = new System.Drawing.SizeF( 400F, 127F );

				this.picFeuerwehr.Dpi = 254F;
				this.picFeuerwehr.LocationFloat = new DevExpress.Utils.PointFloat( 0.0001220703F, 0F );
				this.picFeuerwehr.Name = StringLookup.Get( 902 );
				this.picFeuerwehr.SizeF = new System.Drawing.SizeF( 397F, 127F );
				this.picFeuerwehr.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

				this.headerLine.Dpi = 254F;
				this.headerLine.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				this.headerLine.LineWidth = 3;
				this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat( 0F, 127F );
				this.headerLine.Name = StringLookup.Get( 929 );
				this.headerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo( 0, 0, 0, 0, 254F );
				this.headerLine.SizeF = new System.Drawing.SizeF( 1693F, 21F );

				this.feuerwehr.Dpi = 254F;
				this.feuerwehr.Font = new System.Drawing.Font( StringLookup.Get( 816 ), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.feuerwehr.LocationFloat = new DevExpress.Utils.PointFloat( 0F, 63.00003F );
				this.feuerwehr.Name = StringLookup.Get( 944 );
				this.feuerwehr.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.feuerwehr.SizeF = new System.Drawing.SizeF( 1296F, 63.99999F );
				this.feuerwehr.Text = StringLookup.Get( 944 );
				this.feuerwehr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.titleLabel.Dpi = 254F;
				this.titleLabel.Font = new System.Drawing.Font( StringLookup.Get( 816 ), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
				this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat( 0F, 0F );
				this.titleLabel.Name = StringLookup.Get( 963 );
				this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.titleLabel.SizeF = new System.Drawing.SizeF( 1296F, 64F );
				this.titleLabel.Text = StringLookup.Get( 3617 );
				this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.headerRightLabel.Dpi = 254F;
				this.headerRightLabel.Font = new System.Drawing.Font( StringLookup.Get( 816 ), 9.75F, System.Drawing.FontStyle.Bold );
				this.headerRightLabel.LocationFloat = new DevExpress.Utils.PointFloat( 487F, 146F );
				this.headerRightLabel.Name = StringLookup.Get( 1109 );
				this.headerRightLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.headerRightLabel.SizeF = new System.Drawing.SizeF( 1206F, 41.99998F );
				this.headerRightLabel.Text = StringLookup.Get( 3704 );
				this.headerRightLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.headerLeftLabel.Dpi = 254F;
				this.headerLeftLabel.Font = new System.Drawing.Font( StringLookup.Get( 816 ), 9.75F, System.Drawing.FontStyle.Bold );
				this.headerLeftLabel.LocationFloat = new DevExpress.Utils.PointFloat( 21.00001F, 146F );
				this.headerLeftLabel.Name = StringLookup.Get( 1262 );
				this.headerLeftLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.headerLeftLabel.SizeF = new System.Drawing.SizeF( 466F, 41.99998F );
				this.headerLeftLabel.Text = StringLookup.Get( 1279 );
				this.headerLeftLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.PageFooter.Controls.AddRange( new DevExpress.XtraReports.UI.XRControl[] {
					this.footerCenterLabel,
					this.footerLine,
					this.dateInfo,
					this.pageNumberInfo } );
				this.PageFooter.Dpi = 254F;
				this.PageFooter.HeightF = 76F;
				this.PageFooter.Name = StringLookup.Get( 1288 );
				this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo( 0, 0, 0, 0, 254F );
				this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.footerLine.Dpi = 254F;
				this.footerLine.LineWidth = 3;
				this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat( 5F, 5F );
				this.footerLine.Name = StringLookup.Get( 1309 );
				this.footerLine.Padding = new DevExpress.XtraPrinting.PaddingInfo( 0, 0, 0, 0, 254F );
				this.footerLine.SizeF = new System.Drawing.SizeF( 1694F, 21F );

				this.dateInfo.Dpi = 254F;
				this.dateInfo.LocationFloat = new DevExpress.Utils.PointFloat( 4F, 27F );
				this.dateInfo.Name = StringLookup.Get( 1324 );
				this.dateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.dateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
				this.dateInfo.SizeF = new System.Drawing.SizeF( 572F, 43F );
				this.dateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.pageNumberInfo.Dpi = 254F;
				this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat( 1463F, 26F );
				this.pageNumberInfo.Name = StringLookup.Get( 1347 );
				this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.pageNumberInfo.SizeF = new System.Drawing.SizeF( 233F, 43F );
				this.pageNumberInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

				this.ReportFooter.Controls.AddRange( new DevExpress.XtraReports.UI.XRControl[] {
					this.totalCountLabel,
					this.SignatureLabel } );
				this.ReportFooter.Dpi = 254F;
				this.ReportFooter.HeightF = 214F;
				this.ReportFooter.Name = StringLookup.Get( 1370 );
				this.ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo( 0, 0, 0, 0, 254F );
				this.ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.totalCountLabel.DataBindings.AddRange( new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding( StringLookup.Get( 61 ), null, StringLookup.Get( 1395 ) ) } );
				this.totalCountLabel.Dpi = 254F;
				this.totalCountLabel.LocationFloat = new DevExpress.Utils.PointFloat( 0F, 64F );
				this.totalCountLabel.Name = StringLookup.Get( 1400 );
				this.totalCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.totalCountLabel.SizeF = new System.Drawing.SizeF( 1693F, 63F );
				xrSummary1.FormatString = StringLookup.Get( 1419 );
				xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
				xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
				this.totalCountLabel.Summary = xrSummary1;
				this.totalCountLabel.Text = StringLookup.Get( 1400 );
				this.totalCountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.SignatureLabel.Dpi = 254F;
				this.SignatureLabel.LocationFloat = new DevExpress.Utils.PointFloat( 0F, 132F );
				this.SignatureLabel.Name = StringLookup.Get( 1442 );
				this.SignatureLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.SignatureLabel.SizeF = new System.Drawing.SizeF( 1693F, 63F );
				this.SignatureLabel.Text = StringLookup.Get( 1449 );
				this.SignatureLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.GroupHeader.BorderWidth = 1F;
				this.GroupHeader.Controls.AddRange( new DevExpress.XtraReports.UI.XRControl[] {
					this.groupCountLabel,
					this.headerLeftLabel,
					this.headerRightLabel,
					this.groupLabel } );
				this.GroupHeader.Dpi = 254F;
				this.GroupHeader.GroupFields.AddRange( new DevExpress.XtraReports.UI.GroupField[] {
					new DevExpress.XtraReports.UI.GroupField( StringLookup.Get( 803 ), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending ) } );
				this.GroupHeader.HeightF = 188F;
				this.GroupHeader.Name = StringLookup.Get( 1490 );
				this.GroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo( 0, 0, 0, 0, 254F );
				this.GroupHeader.RepeatEveryPage = true;
				this.GroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

				this.groupCountLabel.BackColor = System.Drawing.Color.Gainsboro;
				this.groupCountLabel.DataBindings.AddRange( new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding( StringLookup.Get( 61 ), null, StringLookup.Get( 803 ) ) } );
				this.groupCountLabel.Dpi = 254F;
				this.groupCountLabel.LocationFloat = new DevExpress.Utils.PointFloat( 1143F, 61F );
				this.groupCountLabel.Name = StringLookup.Get( 1729 );
				this.groupCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.groupCountLabel.SizeF = new System.Drawing.SizeF( 550F, 64F );
				xrSummary2.FormatString = StringLookup.Get( 1419 );
				xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
				xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
				this.groupCountLabel.Summary = xrSummary2;
				this.groupCountLabel.Text = StringLookup.Get( 1729 );
				this.groupCountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

				this.topMarginBand.Dpi = 254F;
				this.topMarginBand.HeightF = 201F;
				this.topMarginBand.Name = StringLookup.Get( 1767 );

				this.bottomMarginBand.Dpi = 254F;
				this.bottomMarginBand.HeightF = 201F;
				this.bottomMarginBand.Name = StringLookup.Get( 1796 );

				this.sqlAtemschutzUntauglich_trader1.DataSource = typeof( FenlaLia.AtemschutzVerwaltung.v1.Model.TraegerInfo );

				this.footerCenterLabel.Dpi = 254F;
				this.footerCenterLabel.LocationFloat = new DevExpress.Utils.PointFloat( 600F, 26F );
				this.footerCenterLabel.Name = StringLookup.Get( 728 );
				this.footerCenterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo( 5, 5, 0, 0, 254F );
				this.footerCenterLabel.SizeF = new System.Drawing.SizeF( 489.9792F, 43F );
				this.footerCenterLabel.StylePriority.UseTextAlignment = false;
				this.footerCenterLabel.Text = StringLookup.Get( 1850 );
				this.footerCenterLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

				this.Bands.AddRange( new DevExpress.XtraReports.UI.Band[] {
					this.Detail,
					this.PageHeader,
					this.PageFooter,
					this.ReportFooter,
					this.GroupHeader,
					this.topMarginBand,
					this.bottomMarginBand } );
				this.DataSource = this.sqlAtemschutzUntauglich_trader1;
				this.Dpi = 254F;
				this.Margins = new System.Drawing.Printing.Margins( 201, 201, 201, 201 );
				this.PageHeight = 2970;
				this.PageWidth = 2100;
				this.PaperKind = System.Drawing.Printing.PaperKind.A4;
				this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
				this.ReportPrintOptions.PrintOnEmptyDataSource = false;
				this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
				this.ShowPrintMarginsWarning = false;
				this.Version = StringLookup.Get( 1911 );
				((System.ComponentModel.ISupportInitialize)( this.sqlAtemschutzUntauglich_trader1 )).EndInit();
				((System.ComponentModel.ISupportInitialize)( this )).EndInit();
			}
			catch ( Exception ex )
			{
				Debug.Error( ex, this, xrSummary1, xrSummary2 );
				throw;
			}
		}

		/// <summary>
		/// Wired to xrLabel30.BeforePrint, so it runs for each detail row against GetCurrentRow().
		/// When no check fails, the label text is empty.
		/// </summary>
		private void xrLabel30_PrintOnPage( object sender, System.Drawing.Printing.PrintEventArgs e )
		{
			XRLabel lbl = null;
			TraegerInfo info = null;
			StringBuilder sb = null;
			try
			{
				lbl = sender as XRLabel;
				if ( lbl == null )
				{
					return;
				}

				info = this.GetCurrentRow() as TraegerInfo;
				if ( info == null )
				{
					lbl.Text = string.Empty;
					return;
				}

				sb = new StringBuilder();
				if ( !info.TauglichBelastung ) AddLine( sb, StringLookup.Get( 3715 ) );
				if ( !info.TauglichG26 ) AddLine( sb, Messages.V0020 );
				if ( !info.TauglichPATheorie ) AddLine( sb, "Unterweisung (Theorie) fehlt oder ist älter als 12 Monate" );
				if ( !info.TauglichPAPraxis ) AddLine( sb, "Übung oder Einsatz unter Atemschutz fehlt oder ist älter als 12 Monate" );
				// The CSA check is reported only when TauglichPA is true.
				if ( info.TauglichPA && !info.TauglichCSAPraxis ) AddLine( sb, "CSA-Übung oder -Einsatz fehlt oder ist älter als 12 Monate" );

				lbl.Text = sb.ToString();
			}
			catch ( Exception ex )
			{
				Debug.Error( ex, this, sender, e, lbl, info, sb );
				throw;
			}
		}

		/// <summary>
		/// Puts Messages.V0017 before every entry except the first, so there is no leading
		/// separator.
		/// </summary>
		private void AddLine( StringBuilder sb, string v )
		{
			try
			{
				if ( sb.Length > 0 )
				{
					sb.Append( Messages.V0017 );
				}
				sb.Append( v );
			}
			catch ( Exception ex )
			{
				Debug.Error( ex, this, sb, v );
				throw;
			}
		}
	}
}
