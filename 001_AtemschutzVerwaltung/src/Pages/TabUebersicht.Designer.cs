using System;
using System.Windows.Forms;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabUebersicht : Form
    {
        private void BuildControls()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel1 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73413), new object[] {
            ((object)(4D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(23133), new object[] {
            ((object)(5D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(43451), new object[] {
            ((object)(6D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(45688), new object[] {
            ((object)(7D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73426), new object[] {
            ((object)(8D))});
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView1 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel2 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73413), new object[] {
            ((object)(6D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint7 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(23133), new object[] {
            ((object)(5D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint8 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(43451), new object[] {
            ((object)(4D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint9 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(45688), new object[] {
            ((object)(3D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint10 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73426), new object[] {
            ((object)(2D))});
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView2 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel3 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView3 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel4 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint11 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73413), new object[] {
            ((object)(2D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint12 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73451), new object[] {
            ((object)(3D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint13 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(45688), new object[] {
            ((object)(4D))});
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView4 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel5 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint14 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73413), new object[] {
            ((object)(3D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint15 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(73451), new object[] {
            ((object)(2D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint16 = new DevExpress.XtraCharts.SeriesPoint(ResourceTextLookup.GetString(45688), new object[] {
            ((object)(1D))});
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView5 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel6 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView6 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            this.detailLabel = new System.Windows.Forms.Label();
            this.eighthValueLabel = new System.Windows.Forms.Label();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.cardFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.labelTotalCount = new System.Windows.Forms.Label();
            this.labelAbsentCount = new System.Windows.Forms.Label();
            this.messageLabel = new System.Windows.Forms.Label();
            this.labelPresentCount = new System.Windows.Forms.Label();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.maximumLabel = new System.Windows.Forms.Label();
            this.averageLabel = new System.Windows.Forms.Label();
            this.minimumLabel = new System.Windows.Forms.Label();
            this.dateLabel = new System.Windows.Forms.Label();
            this.labelUnsignedCount = new System.Windows.Forms.Label();
            this.labelMissingCheckCount = new System.Windows.Forms.Label();
            this.labelExpiredCount = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.labelRevokedCount = new System.Windows.Forms.Label();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.fourthValueLabel = new System.Windows.Forms.Label();
            this.thirdValueLabel = new System.Windows.Forms.Label();
            this.secondValueLabel = new System.Windows.Forms.Label();
            this.labelDatedCount = new System.Windows.Forms.Label();
            this.labelDatedPresentCount = new System.Windows.Forms.Label();
            this.firstValueLabel = new System.Windows.Forms.Label();
            this.labelDatedAbsentCount = new System.Windows.Forms.Label();
            this.panelRight = new System.Windows.Forms.Panel();
            this.seventhValueLabel = new System.Windows.Forms.Label();
            this.sixthValueLabel = new System.Windows.Forms.Label();
            this.fifthValueLabel = new System.Windows.Forms.Label();
            this.labelDatedExpiredCount = new System.Windows.Forms.Label();
            this.labelDatedLeaderCount = new System.Windows.Forms.Label();
            this.chartOverview = new DevExpress.XtraCharts.ChartControl();
            this.ninthValueLabel = new System.Windows.Forms.Label();
            this.tenthValueLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.eleventhValueLabel = new System.Windows.Forms.Label();
            this.labelSectionB = new System.Windows.Forms.Label();
            this.labelSectionC = new System.Windows.Forms.Label();
            this.fourteenthValueLabel = new System.Windows.Forms.Label();
            this.fifteenthValueLabel = new System.Windows.Forms.Label();
            this.sixteenthValueLabel = new System.Windows.Forms.Label();
            this.seventeenthValueLabel = new System.Windows.Forms.Label();
            this.eighteenthValueLabel = new System.Windows.Forms.Label();
            this.nineteenthValueLabel = new System.Windows.Forms.Label();
            this.recordsGrid = new DevExpress.XtraGrid.GridControl();
            this.recordsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.recordsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.recordColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recordColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutGrid = new System.Windows.Forms.TableLayoutPanel();
            this.chartDated = new DevExpress.XtraCharts.ChartControl();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.headerPanel.SuspendLayout();
            this.cardFlowPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.bodyPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartOverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGridView)).BeginInit();
            this.layoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartDated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).BeginInit();
            this.SuspendLayout();
            // 
            // detailLabel
            // 
            this.detailLabel.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.detailLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.detailLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.detailLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailLabel.Location = new System.Drawing.Point(16, 56);
            this.detailLabel.Name = ResourceTextLookup.GetString(73474);
            this.detailLabel.Size = new System.Drawing.Size(169, 33);
            this.detailLabel.TabIndex = 0;
            this.detailLabel.Text = ResourceTextLookup.GetString(73497);
            this.detailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.detailLabel.Click += new System.EventHandler(this.detailLabel_Click);
            // 
            // eighthValueLabel
            // 
            this.eighthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.eighthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eighthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.eighthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eighthValueLabel.Location = new System.Drawing.Point(16, 88);
            this.eighthValueLabel.Name = ResourceTextLookup.GetString(73526);
            this.eighthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.eighthValueLabel.TabIndex = 1;
            this.eighthValueLabel.Text = ResourceTextLookup.GetString(17035);
            this.eighthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.eighthValueLabel.Click += new System.EventHandler(this.eighthValueLabel_Click);
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
            this.headerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headerPanel.Controls.Add(this.helpLinkLabel);
            this.headerPanel.Controls.Add(this.cardFlowPanel);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 280);
            this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.headerPanel.Name = ResourceTextLookup.GetString(38699);
            this.headerPanel.Size = new System.Drawing.Size(232, 286);
            this.headerPanel.TabIndex = 6;
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new System.Drawing.Point(121, 268);
            this.helpLinkLabel.Name = ResourceTextLookup.GetString(7165);
            this.helpLinkLabel.Size = new System.Drawing.Size(106, 13);
            this.helpLinkLabel.TabIndex = 39;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = ResourceTextLookup.GetString(73553);
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLinkLabel_LinkClicked);
            // 
            // cardFlowPanel
            // 
            this.cardFlowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cardFlowPanel.BackColor = System.Drawing.Color.Transparent;
            this.cardFlowPanel.Controls.Add(this.contentPanel);
            this.cardFlowPanel.Controls.Add(this.bodyPanel);
            this.cardFlowPanel.Controls.Add(this.footerPanel);
            this.cardFlowPanel.Controls.Add(this.panelRight);
            this.cardFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.cardFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.cardFlowPanel.Name = ResourceTextLookup.GetString(73600);
            this.cardFlowPanel.Size = new System.Drawing.Size(230, 265);
            this.cardFlowPanel.TabIndex = 45;
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.Transparent;
            this.contentPanel.Controls.Add(this.subtitleLabel);
            this.contentPanel.Controls.Add(this.summaryLabel);
            this.contentPanel.Controls.Add(this.totalLabel);
            this.contentPanel.Controls.Add(this.labelTotalCount);
            this.contentPanel.Controls.Add(this.labelAbsentCount);
            this.contentPanel.Controls.Add(this.messageLabel);
            this.contentPanel.Controls.Add(this.labelPresentCount);
            this.contentPanel.Location = new System.Drawing.Point(3, 3);
            this.contentPanel.Name = ResourceTextLookup.GetString(73633);
            this.contentPanel.Size = new System.Drawing.Size(224, 83);
            this.contentPanel.TabIndex = 41;
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.subtitleLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtitleLabel.Location = new System.Drawing.Point(5, 5);
            this.subtitleLabel.Name = ResourceTextLookup.GetString(3950);
            this.subtitleLabel.Size = new System.Drawing.Size(141, 13);
            this.subtitleLabel.TabIndex = 0;
            this.subtitleLabel.Text = ResourceTextLookup.GetString(26619);
            // 
            // summaryLabel
            // 
            this.summaryLabel.AutoSize = true;
            this.summaryLabel.BackColor = System.Drawing.Color.Transparent;
            this.summaryLabel.Location = new System.Drawing.Point(13, 29);
            this.summaryLabel.Name = ResourceTextLookup.GetString(3633);
            this.summaryLabel.Size = new System.Drawing.Size(78, 13);
            this.summaryLabel.TabIndex = 1;
            this.summaryLabel.Text = ResourceTextLookup.GetString(73666);
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.BackColor = System.Drawing.Color.Transparent;
            this.totalLabel.Location = new System.Drawing.Point(13, 61);
            this.totalLabel.Name = ResourceTextLookup.GetString(3769);
            this.totalLabel.Size = new System.Drawing.Size(95, 13);
            this.totalLabel.TabIndex = 2;
            this.totalLabel.Text = ResourceTextLookup.GetString(73697);
            // 
            // labelTotalCount
            // 
            this.labelTotalCount.AutoSize = true;
            this.labelTotalCount.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalCount.Location = new System.Drawing.Point(150, 29);
            this.labelTotalCount.Name = ResourceTextLookup.GetString(73736);
            this.labelTotalCount.Size = new System.Drawing.Size(10, 13);
            this.labelTotalCount.TabIndex = 4;
            this.labelTotalCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // labelAbsentCount
            // 
            this.labelAbsentCount.AutoSize = true;
            this.labelAbsentCount.BackColor = System.Drawing.Color.Transparent;
            this.labelAbsentCount.Location = new System.Drawing.Point(150, 61);
            this.labelAbsentCount.Name = ResourceTextLookup.GetString(73755);
            this.labelAbsentCount.Size = new System.Drawing.Size(10, 13);
            this.labelAbsentCount.TabIndex = 5;
            this.labelAbsentCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.BackColor = System.Drawing.Color.Transparent;
            this.messageLabel.Location = new System.Drawing.Point(13, 45);
            this.messageLabel.Name = ResourceTextLookup.GetString(24133);
            this.messageLabel.Size = new System.Drawing.Size(83, 13);
            this.messageLabel.TabIndex = 23;
            this.messageLabel.Text = ResourceTextLookup.GetString(73782);
            // 
            // labelPresentCount
            // 
            this.labelPresentCount.AutoSize = true;
            this.labelPresentCount.BackColor = System.Drawing.Color.Transparent;
            this.labelPresentCount.Location = new System.Drawing.Point(150, 45);
            this.labelPresentCount.Name = ResourceTextLookup.GetString(73817);
            this.labelPresentCount.Size = new System.Drawing.Size(10, 13);
            this.labelPresentCount.TabIndex = 24;
            this.labelPresentCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // bodyPanel
            // 
            this.bodyPanel.BackColor = System.Drawing.Color.Transparent;
            this.bodyPanel.Controls.Add(this.maximumLabel);
            this.bodyPanel.Controls.Add(this.averageLabel);
            this.bodyPanel.Controls.Add(this.minimumLabel);
            this.bodyPanel.Controls.Add(this.dateLabel);
            this.bodyPanel.Controls.Add(this.labelUnsignedCount);
            this.bodyPanel.Controls.Add(this.labelMissingCheckCount);
            this.bodyPanel.Controls.Add(this.labelExpiredCount);
            this.bodyPanel.Controls.Add(this.statusLabel);
            this.bodyPanel.Controls.Add(this.labelRevokedCount);
            this.bodyPanel.Location = new System.Drawing.Point(3, 92);
            this.bodyPanel.Name = ResourceTextLookup.GetString(73840);
            this.bodyPanel.Size = new System.Drawing.Size(224, 100);
            this.bodyPanel.TabIndex = 42;
            // 
            // maximumLabel
            // 
            this.maximumLabel.AutoSize = true;
            this.maximumLabel.BackColor = System.Drawing.Color.Transparent;
            this.maximumLabel.Location = new System.Drawing.Point(13, 45);
            this.maximumLabel.Name = ResourceTextLookup.GetString(25745);
            this.maximumLabel.Size = new System.Drawing.Size(92, 13);
            this.maximumLabel.TabIndex = 9;
            this.maximumLabel.Text = ResourceTextLookup.GetString(24016);
            // 
            // averageLabel
            // 
            this.averageLabel.AutoSize = true;
            this.averageLabel.BackColor = System.Drawing.Color.Transparent;
            this.averageLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.averageLabel.Location = new System.Drawing.Point(5, 6);
            this.averageLabel.Name = ResourceTextLookup.GetString(8712);
            this.averageLabel.Size = new System.Drawing.Size(154, 13);
            this.averageLabel.TabIndex = 7;
            this.averageLabel.Text = ResourceTextLookup.GetString(73893);
            // 
            // minimumLabel
            // 
            this.minimumLabel.AutoSize = true;
            this.minimumLabel.BackColor = System.Drawing.Color.Transparent;
            this.minimumLabel.Location = new System.Drawing.Point(13, 29);
            this.minimumLabel.Name = ResourceTextLookup.GetString(8748);
            this.minimumLabel.Size = new System.Drawing.Size(39, 13);
            this.minimumLabel.TabIndex = 8;
            this.minimumLabel.Text = ResourceTextLookup.GetString(23644);
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.BackColor = System.Drawing.Color.Transparent;
            this.dateLabel.Location = new System.Drawing.Point(13, 77);
            this.dateLabel.Name = ResourceTextLookup.GetString(25655);
            this.dateLabel.Size = new System.Drawing.Size(75, 13);
            this.dateLabel.TabIndex = 10;
            this.dateLabel.Text = ResourceTextLookup.GetString(73944);
            // 
            // labelUnsignedCount
            // 
            this.labelUnsignedCount.AutoSize = true;
            this.labelUnsignedCount.BackColor = System.Drawing.Color.Transparent;
            this.labelUnsignedCount.Location = new System.Drawing.Point(150, 29);
            this.labelUnsignedCount.Name = ResourceTextLookup.GetString(73971);
            this.labelUnsignedCount.Size = new System.Drawing.Size(10, 13);
            this.labelUnsignedCount.TabIndex = 12;
            this.labelUnsignedCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // labelMissingCheckCount
            // 
            this.labelMissingCheckCount.AutoSize = true;
            this.labelMissingCheckCount.BackColor = System.Drawing.Color.Transparent;
            this.labelMissingCheckCount.Location = new System.Drawing.Point(150, 45);
            this.labelMissingCheckCount.Name = ResourceTextLookup.GetString(73984);
            this.labelMissingCheckCount.Size = new System.Drawing.Size(10, 13);
            this.labelMissingCheckCount.TabIndex = 13;
            this.labelMissingCheckCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // labelExpiredCount
            // 
            this.labelExpiredCount.AutoSize = true;
            this.labelExpiredCount.BackColor = System.Drawing.Color.Transparent;
            this.labelExpiredCount.Location = new System.Drawing.Point(150, 77);
            this.labelExpiredCount.Name = ResourceTextLookup.GetString(74009);
            this.labelExpiredCount.Size = new System.Drawing.Size(10, 13);
            this.labelExpiredCount.TabIndex = 14;
            this.labelExpiredCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Location = new System.Drawing.Point(13, 61);
            this.statusLabel.Name = ResourceTextLookup.GetString(24064);
            this.statusLabel.Size = new System.Drawing.Size(74, 13);
            this.statusLabel.TabIndex = 21;
            this.statusLabel.Text = ResourceTextLookup.GetString(74030);
            // 
            // labelRevokedCount
            // 
            this.labelRevokedCount.AutoSize = true;
            this.labelRevokedCount.BackColor = System.Drawing.Color.Transparent;
            this.labelRevokedCount.Location = new System.Drawing.Point(150, 61);
            this.labelRevokedCount.Name = ResourceTextLookup.GetString(74057);
            this.labelRevokedCount.Size = new System.Drawing.Size(10, 13);
            this.labelRevokedCount.TabIndex = 22;
            this.labelRevokedCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // footerPanel
            // 
            this.footerPanel.BackColor = System.Drawing.Color.Transparent;
            this.footerPanel.Controls.Add(this.fourthValueLabel);
            this.footerPanel.Controls.Add(this.thirdValueLabel);
            this.footerPanel.Controls.Add(this.secondValueLabel);
            this.footerPanel.Controls.Add(this.labelDatedCount);
            this.footerPanel.Controls.Add(this.labelDatedPresentCount);
            this.footerPanel.Controls.Add(this.firstValueLabel);
            this.footerPanel.Controls.Add(this.labelDatedAbsentCount);
            this.footerPanel.Location = new System.Drawing.Point(3, 198);
            this.footerPanel.Name = ResourceTextLookup.GetString(74076);
            this.footerPanel.Size = new System.Drawing.Size(224, 83);
            this.footerPanel.TabIndex = 43;
            // 
            // fourthValueLabel
            // 
            this.fourthValueLabel.AutoSize = true;
            this.fourthValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.fourthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fourthValueLabel.Location = new System.Drawing.Point(5, 5);
            this.fourthValueLabel.Name = ResourceTextLookup.GetString(74111);
            this.fourthValueLabel.Size = new System.Drawing.Size(72, 13);
            this.fourthValueLabel.TabIndex = 25;
            this.fourthValueLabel.Text = ResourceTextLookup.GetString(42194);
            // 
            // thirdValueLabel
            // 
            this.thirdValueLabel.AutoSize = true;
            this.thirdValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.thirdValueLabel.Location = new System.Drawing.Point(13, 29);
            this.thirdValueLabel.Name = ResourceTextLookup.GetString(23251);
            this.thirdValueLabel.Size = new System.Drawing.Size(78, 13);
            this.thirdValueLabel.TabIndex = 26;
            this.thirdValueLabel.Text = ResourceTextLookup.GetString(73666);
            // 
            // secondValueLabel
            // 
            this.secondValueLabel.AutoSize = true;
            this.secondValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.secondValueLabel.Location = new System.Drawing.Point(13, 61);
            this.secondValueLabel.Name = ResourceTextLookup.GetString(23629);
            this.secondValueLabel.Size = new System.Drawing.Size(95, 13);
            this.secondValueLabel.TabIndex = 27;
            this.secondValueLabel.Text = ResourceTextLookup.GetString(73697);
            // 
            // labelDatedCount
            // 
            this.labelDatedCount.AutoSize = true;
            this.labelDatedCount.BackColor = System.Drawing.Color.Transparent;
            this.labelDatedCount.Location = new System.Drawing.Point(150, 29);
            this.labelDatedCount.Name = ResourceTextLookup.GetString(74126);
            this.labelDatedCount.Size = new System.Drawing.Size(10, 13);
            this.labelDatedCount.TabIndex = 28;
            this.labelDatedCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // labelDatedPresentCount
            // 
            this.labelDatedPresentCount.AutoSize = true;
            this.labelDatedPresentCount.BackColor = System.Drawing.Color.Transparent;
            this.labelDatedPresentCount.Location = new System.Drawing.Point(150, 45);
            this.labelDatedPresentCount.Name = ResourceTextLookup.GetString(74147);
            this.labelDatedPresentCount.Size = new System.Drawing.Size(10, 13);
            this.labelDatedPresentCount.TabIndex = 29;
            this.labelDatedPresentCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // firstValueLabel
            // 
            this.firstValueLabel.AutoSize = true;
            this.firstValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.firstValueLabel.Location = new System.Drawing.Point(13, 45);
            this.firstValueLabel.Name = ResourceTextLookup.GetString(24118);
            this.firstValueLabel.Size = new System.Drawing.Size(83, 13);
            this.firstValueLabel.TabIndex = 31;
            this.firstValueLabel.Text = ResourceTextLookup.GetString(73782);
            // 
            // labelDatedAbsentCount
            // 
            this.labelDatedAbsentCount.AutoSize = true;
            this.labelDatedAbsentCount.BackColor = System.Drawing.Color.Transparent;
            this.labelDatedAbsentCount.Location = new System.Drawing.Point(150, 61);
            this.labelDatedAbsentCount.Name = ResourceTextLookup.GetString(74172);
            this.labelDatedAbsentCount.Size = new System.Drawing.Size(10, 13);
            this.labelDatedAbsentCount.TabIndex = 32;
            this.labelDatedAbsentCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.Transparent;
            this.panelRight.Controls.Add(this.seventhValueLabel);
            this.panelRight.Controls.Add(this.sixthValueLabel);
            this.panelRight.Controls.Add(this.fifthValueLabel);
            this.panelRight.Controls.Add(this.labelDatedExpiredCount);
            this.panelRight.Controls.Add(this.labelDatedLeaderCount);
            this.panelRight.Location = new System.Drawing.Point(3, 287);
            this.panelRight.Name = ResourceTextLookup.GetString(74201);
            this.panelRight.Size = new System.Drawing.Size(224, 67);
            this.panelRight.TabIndex = 44;
            // 
            // seventhValueLabel
            // 
            this.seventhValueLabel.AutoSize = true;
            this.seventhValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.seventhValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seventhValueLabel.Location = new System.Drawing.Point(5, 5);
            this.seventhValueLabel.Name = ResourceTextLookup.GetString(74256);
            this.seventhValueLabel.Size = new System.Drawing.Size(162, 13);
            this.seventhValueLabel.TabIndex = 33;
            this.seventhValueLabel.Text = ResourceTextLookup.GetString(74271);
            // 
            // sixthValueLabel
            // 
            this.sixthValueLabel.AutoSize = true;
            this.sixthValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.sixthValueLabel.Location = new System.Drawing.Point(13, 29);
            this.sixthValueLabel.Name = ResourceTextLookup.GetString(74324);
            this.sixthValueLabel.Size = new System.Drawing.Size(78, 13);
            this.sixthValueLabel.TabIndex = 34;
            this.sixthValueLabel.Text = ResourceTextLookup.GetString(74339);
            // 
            // fifthValueLabel
            // 
            this.fifthValueLabel.AutoSize = true;
            this.fifthValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.fifthValueLabel.Location = new System.Drawing.Point(13, 45);
            this.fifthValueLabel.Name = ResourceTextLookup.GetString(74368);
            this.fifthValueLabel.Size = new System.Drawing.Size(74, 13);
            this.fifthValueLabel.TabIndex = 35;
            this.fifthValueLabel.Text = ResourceTextLookup.GetString(74030);
            // 
            // labelDatedExpiredCount
            // 
            this.labelDatedExpiredCount.AutoSize = true;
            this.labelDatedExpiredCount.BackColor = System.Drawing.Color.Transparent;
            this.labelDatedExpiredCount.Location = new System.Drawing.Point(150, 29);
            this.labelDatedExpiredCount.Name = ResourceTextLookup.GetString(74383);
            this.labelDatedExpiredCount.Size = new System.Drawing.Size(10, 13);
            this.labelDatedExpiredCount.TabIndex = 37;
            this.labelDatedExpiredCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // labelDatedLeaderCount
            // 
            this.labelDatedLeaderCount.AutoSize = true;
            this.labelDatedLeaderCount.BackColor = System.Drawing.Color.Transparent;
            this.labelDatedLeaderCount.Location = new System.Drawing.Point(150, 45);
            this.labelDatedLeaderCount.Name = ResourceTextLookup.GetString(74396);
            this.labelDatedLeaderCount.Size = new System.Drawing.Size(10, 13);
            this.labelDatedLeaderCount.TabIndex = 38;
            this.labelDatedLeaderCount.Text = ResourceTextLookup.GetString(23212);
            // 
            // chartOverview
            // 
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = ResourceTextLookup.GetString(74417);
            xyDiagram1.AxisY.Label.Visible = false;
            xyDiagram1.AxisY.Visible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = ResourceTextLookup.GetString(74417);
            xyDiagram1.DefaultPane.BorderVisible = false;
            xyDiagram1.Margins.Bottom = 0;
            xyDiagram1.Margins.Left = 0;
            xyDiagram1.Margins.Right = 0;
            xyDiagram1.Margins.Top = 0;
            xyDiagram1.PaneDistance = 0;
            this.chartOverview.Diagram = xyDiagram1;
            this.chartOverview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartOverview.Legend.Visible = false;
            this.chartOverview.Location = new System.Drawing.Point(0, 0);
            this.chartOverview.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.chartOverview.Name = ResourceTextLookup.GetString(74422);
            this.chartOverview.PaletteName = ResourceTextLookup.GetString(74437);
            this.chartOverview.PaletteRepository.Add(ResourceTextLookup.GetString(74437), new DevExpress.XtraCharts.Palette(ResourceTextLookup.GetString(74437), DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(102, 168, 9), System.Drawing.Color.FromArgb(146, 201, 67)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(200, 76, 27), System.Drawing.Color.FromArgb(234, 118, 72))}));
            series1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series1.Label = stackedBarSeriesLabel1;
            series1.Name = ResourceTextLookup.GetString(17035);
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2,
            seriesPoint3,
            seriesPoint4,
            seriesPoint5});
            series1.View = stackedBarSeriesView1;
            series2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series2.Label = stackedBarSeriesLabel2;
            series2.Name = ResourceTextLookup.GetString(73392);
            series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint6,
            seriesPoint7,
            seriesPoint8,
            seriesPoint9,
            seriesPoint10});
            series2.View = stackedBarSeriesView2;
            this.chartOverview.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chartOverview.SeriesTemplate.Label = stackedBarSeriesLabel3;
            this.chartOverview.SeriesTemplate.View = stackedBarSeriesView3;
            this.chartOverview.Size = new System.Drawing.Size(232, 132);
            this.chartOverview.TabIndex = 40;
            chartTitle1.Antialiasing = false;
            chartTitle1.Font = new System.Drawing.Font(ResourceTextLookup.GetString(74480), 8F);
            chartTitle1.Indent = 0;
            chartTitle1.Text = ResourceTextLookup.GetString(26619);
            this.chartOverview.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // ninthValueLabel
            // 
            this.ninthValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ninthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ninthValueLabel.Location = new System.Drawing.Point(16, 16);
            this.ninthValueLabel.Name = ResourceTextLookup.GetString(74493);
            this.ninthValueLabel.Size = new System.Drawing.Size(837, 32);
            this.ninthValueLabel.TabIndex = 7;
            this.ninthValueLabel.Text = ResourceTextLookup.GetString(62239);
            this.ninthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tenthValueLabel
            // 
            this.tenthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.tenthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tenthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tenthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenthValueLabel.Location = new System.Drawing.Point(16, 120);
            this.tenthValueLabel.Name = ResourceTextLookup.GetString(74532);
            this.tenthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.tenthValueLabel.TabIndex = 9;
            this.tenthValueLabel.Text = ResourceTextLookup.GetString(73392);
            this.tenthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tenthValueLabel.Click += new System.EventHandler(this.tenthValueLabel_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.titleLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(869, 16);
            this.titleLabel.Name = ResourceTextLookup.GetString(39295);
            this.titleLabel.Size = new System.Drawing.Size(224, 32);
            this.titleLabel.TabIndex = 10;
            this.titleLabel.Text = ResourceTextLookup.GetString(39324);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // eleventhValueLabel
            // 
            this.eleventhValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.eleventhValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eleventhValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.eleventhValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eleventhValueLabel.Location = new System.Drawing.Point(16, 448);
            this.eleventhValueLabel.Name = ResourceTextLookup.GetString(74563);
            this.eleventhValueLabel.Size = new System.Drawing.Size(169, 33);
            this.eleventhValueLabel.TabIndex = 17;
            this.eleventhValueLabel.Text = ResourceTextLookup.GetString(45688);
            this.eleventhValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.eleventhValueLabel.Click += new System.EventHandler(this.eleventhValueLabel_Click);
            // 
            // labelSectionB
            // 
            this.labelSectionB.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelSectionB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSectionB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSectionB.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSectionB.Location = new System.Drawing.Point(16, 416);
            this.labelSectionB.Name = ResourceTextLookup.GetString(74602);
            this.labelSectionB.Size = new System.Drawing.Size(169, 33);
            this.labelSectionB.TabIndex = 18;
            this.labelSectionB.Text = ResourceTextLookup.GetString(74619);
            this.labelSectionB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSectionB.Click += new System.EventHandler(this.labelSectionB_Click);
            // 
            // labelSectionC
            // 
            this.labelSectionC.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.labelSectionC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSectionC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSectionC.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSectionC.Location = new System.Drawing.Point(16, 376);
            this.labelSectionC.Name = ResourceTextLookup.GetString(74646);
            this.labelSectionC.Size = new System.Drawing.Size(169, 33);
            this.labelSectionC.TabIndex = 19;
            this.labelSectionC.Text = ResourceTextLookup.GetString(73392);
            this.labelSectionC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSectionC.Click += new System.EventHandler(this.labelSectionC_Click);
            // 
            // fourteenthValueLabel
            // 
            this.fourteenthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.fourteenthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fourteenthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fourteenthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fourteenthValueLabel.Location = new System.Drawing.Point(16, 344);
            this.fourteenthValueLabel.Name = ResourceTextLookup.GetString(74679);
            this.fourteenthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.fourteenthValueLabel.TabIndex = 20;
            this.fourteenthValueLabel.Text = ResourceTextLookup.GetString(17035);
            this.fourteenthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fourteenthValueLabel.Click += new System.EventHandler(this.fourteenthValueLabel_Click);
            // 
            // fifteenthValueLabel
            // 
            this.fifteenthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.fifteenthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fifteenthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fifteenthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fifteenthValueLabel.Location = new System.Drawing.Point(16, 312);
            this.fifteenthValueLabel.Name = ResourceTextLookup.GetString(74708);
            this.fifteenthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.fifteenthValueLabel.TabIndex = 21;
            this.fifteenthValueLabel.Text = ResourceTextLookup.GetString(74733);
            this.fifteenthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fifteenthValueLabel.Click += new System.EventHandler(this.fifteenthValueLabel_Click);
            // 
            // sixteenthValueLabel
            // 
            this.sixteenthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.sixteenthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sixteenthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sixteenthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sixteenthValueLabel.Location = new System.Drawing.Point(16, 256);
            this.sixteenthValueLabel.Name = ResourceTextLookup.GetString(74756);
            this.sixteenthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.sixteenthValueLabel.TabIndex = 22;
            this.sixteenthValueLabel.Text = ResourceTextLookup.GetString(73426);
            this.sixteenthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sixteenthValueLabel.Click += new System.EventHandler(this.sixteenthValueLabel_Click);
            // 
            // seventeenthValueLabel
            // 
            this.seventeenthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.seventeenthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.seventeenthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.seventeenthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seventeenthValueLabel.Location = new System.Drawing.Point(16, 224);
            this.seventeenthValueLabel.Name = ResourceTextLookup.GetString(74791);
            this.seventeenthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.seventeenthValueLabel.TabIndex = 23;
            this.seventeenthValueLabel.Text = ResourceTextLookup.GetString(45688);
            this.seventeenthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.seventeenthValueLabel.Click += new System.EventHandler(this.seventeenthValueLabel_Click);
            // 
            // eighteenthValueLabel
            // 
            this.eighteenthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.eighteenthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eighteenthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.eighteenthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eighteenthValueLabel.Location = new System.Drawing.Point(16, 192);
            this.eighteenthValueLabel.Name = ResourceTextLookup.GetString(74828);
            this.eighteenthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.eighteenthValueLabel.TabIndex = 24;
            this.eighteenthValueLabel.Text = ResourceTextLookup.GetString(43451);
            this.eighteenthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.eighteenthValueLabel.Click += new System.EventHandler(this.eighteenthValueLabel_Click);
            // 
            // nineteenthValueLabel
            // 
            this.nineteenthValueLabel.BackColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);
            this.nineteenthValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nineteenthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nineteenthValueLabel.Font = new System.Drawing.Font(ResourceTextLookup.GetString(22891), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nineteenthValueLabel.Location = new System.Drawing.Point(16, 160);
            this.nineteenthValueLabel.Name = ResourceTextLookup.GetString(74857);
            this.nineteenthValueLabel.Size = new System.Drawing.Size(169, 33);
            this.nineteenthValueLabel.TabIndex = 25;
            this.nineteenthValueLabel.Text = ResourceTextLookup.GetString(23133);
            this.nineteenthValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nineteenthValueLabel.Click += new System.EventHandler(this.nineteenthValueLabel_Click);
            // 
            // recordsGrid
            // 
            this.recordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.recordsGrid.DataSource = this.recordsBindingSource;
            this.recordsGrid.Location = new System.Drawing.Point(184, 56);
            this.recordsGrid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.recordsGrid.LookAndFeel.UseWindowsXPTheme = true;
            this.recordsGrid.MainView = this.recordsGridView;
            this.recordsGrid.Name = ResourceTextLookup.GetString(74874);
            this.recordsGrid.ShowOnlyPredefinedDetails = true;
            this.recordsGrid.Size = new System.Drawing.Size(669, 566);
            this.recordsGrid.TabIndex = 26;
            this.recordsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.recordsGridView});
            // 
            // recordsBindingSource
            // 
            this.recordsBindingSource.DataSource = typeof(FenlaLia.AtemschutzVerwaltung.v1.Model.TraegerInfo);
            // 
            // recordsGridView
            // 
            this.recordsGridView.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.recordsGridView.Appearance.Empty.Options.UseBackColor = true;
            this.recordsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.recordsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.recordColumn1,
            this.recordColumn2,
            this.recordColumn3,
            this.recordColumn4,
            this.recordColumn5,
            this.recordColumn6,
            this.recordColumn7,
            this.recordColumn8,
            this.recordColumn9,
            this.recordColumn10,
            this.recordColumn11,
            this.recordColumn12,
            this.recordColumn13,
            this.recordColumn14,
            this.recordColumn15,
            this.recordColumn16,
            this.recordColumn17,
            this.recordColumn18,
            this.recordColumn19,
            this.recordColumn20,
            this.recordColumn21,
            this.recordColumn22});
            this.recordsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.recordsGridView.GridControl = this.recordsGrid;
            this.recordsGridView.Name = ResourceTextLookup.GetString(74899);
            this.recordsGridView.OptionsBehavior.Editable = false;
            this.recordsGridView.OptionsDetail.EnableMasterViewMode = false;
            this.recordsGridView.OptionsFind.FindNullPrompt = ResourceTextLookup.GetString(64525);
            this.recordsGridView.OptionsMenu.EnableColumnMenu = false;
            this.recordsGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.recordsGridView.OptionsView.ShowGroupPanel = false;
            this.recordsGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.recordsGridView.OptionsView.ShowIndicator = false;
            this.recordsGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.recordsGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.recordsGridView.DoubleClick += new System.EventHandler(this.recordsGridView_DoubleClick);
            // 
            // recordColumn1
            // 
            this.recordColumn1.FieldName = ResourceTextLookup.GetString(74918);
            this.recordColumn1.Name = ResourceTextLookup.GetString(74935);
            this.recordColumn1.OptionsColumn.ReadOnly = true;
            this.recordColumn1.Visible = true;
            this.recordColumn1.VisibleIndex = 0;
            // 
            // recordColumn2
            // 
            this.recordColumn2.FieldName = ResourceTextLookup.GetString(74958);
            this.recordColumn2.Name = ResourceTextLookup.GetString(74973);
            this.recordColumn2.OptionsColumn.ReadOnly = true;
            this.recordColumn2.Visible = true;
            this.recordColumn2.VisibleIndex = 1;
            // 
            // recordColumn3
            // 
            this.recordColumn3.FieldName = ResourceTextLookup.GetString(3937);
            this.recordColumn3.Name = ResourceTextLookup.GetString(74994);
            this.recordColumn3.OptionsColumn.ReadOnly = true;
            this.recordColumn3.Visible = true;
            this.recordColumn3.VisibleIndex = 2;
            // 
            // recordColumn4
            // 
            this.recordColumn4.FieldName = ResourceTextLookup.GetString(39467);
            this.recordColumn4.Name = ResourceTextLookup.GetString(75013);
            this.recordColumn4.OptionsColumn.ReadOnly = true;
            this.recordColumn4.Visible = true;
            this.recordColumn4.VisibleIndex = 3;
            // 
            // recordColumn5
            // 
            this.recordColumn5.FieldName = ResourceTextLookup.GetString(75044);
            this.recordColumn5.Name = ResourceTextLookup.GetString(75065);
            this.recordColumn5.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn6
            // 
            this.recordColumn6.FieldName = ResourceTextLookup.GetString(75092);
            this.recordColumn6.Name = ResourceTextLookup.GetString(75115);
            this.recordColumn6.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn7
            // 
            this.recordColumn7.FieldName = ResourceTextLookup.GetString(75144);
            this.recordColumn7.Name = ResourceTextLookup.GetString(75157);
            this.recordColumn7.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn8
            // 
            this.recordColumn8.FieldName = ResourceTextLookup.GetString(75176);
            this.recordColumn8.Name = ResourceTextLookup.GetString(75197);
            this.recordColumn8.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn9
            // 
            this.recordColumn9.FieldName = ResourceTextLookup.GetString(75224);
            this.recordColumn9.Name = ResourceTextLookup.GetString(75249);
            this.recordColumn9.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn10
            // 
            this.recordColumn10.FieldName = ResourceTextLookup.GetString(24521);
            this.recordColumn10.Name = ResourceTextLookup.GetString(75280);
            this.recordColumn10.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn11
            // 
            this.recordColumn11.FieldName = ResourceTextLookup.GetString(24221);
            this.recordColumn11.Name = ResourceTextLookup.GetString(75293);
            this.recordColumn11.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn12
            // 
            this.recordColumn12.FieldName = ResourceTextLookup.GetString(75322);
            this.recordColumn12.Name = ResourceTextLookup.GetString(75351);
            this.recordColumn12.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn13
            // 
            this.recordColumn13.FieldName = ResourceTextLookup.GetString(75386);
            this.recordColumn13.Name = ResourceTextLookup.GetString(75403);
            this.recordColumn13.OptionsColumn.ReadOnly = true;
            // 
            // recordColumn14
            // 
            this.recordColumn14.FieldName = ResourceTextLookup.GetString(24488);
            this.recordColumn14.Name = ResourceTextLookup.GetString(75426);
            // 
            // recordColumn15
            // 
            this.recordColumn15.FieldName = ResourceTextLookup.GetString(61859);
            this.recordColumn15.Name = ResourceTextLookup.GetString(75437);
            // 
            // recordColumn16
            // 
            this.recordColumn16.FieldName = ResourceTextLookup.GetString(75454);
            this.recordColumn16.Name = ResourceTextLookup.GetString(75489);
            // 
            // recordColumn17
            // 
            this.recordColumn17.FieldName = ResourceTextLookup.GetString(75530);
            this.recordColumn17.Name = ResourceTextLookup.GetString(75553);
            // 
            // recordColumn18
            // 
            this.recordColumn18.FieldName = ResourceTextLookup.GetString(75582);
            this.recordColumn18.Name = ResourceTextLookup.GetString(75605);
            // 
            // recordColumn19
            // 
            this.recordColumn19.FieldName = ResourceTextLookup.GetString(75634);
            this.recordColumn19.Name = ResourceTextLookup.GetString(75655);
            // 
            // recordColumn20
            // 
            this.recordColumn20.FieldName = ResourceTextLookup.GetString(75682);
            this.recordColumn20.Name = ResourceTextLookup.GetString(75717);
            // 
            // recordColumn21
            // 
            this.recordColumn21.FieldName = ResourceTextLookup.GetString(75758);
            this.recordColumn21.Name = ResourceTextLookup.GetString(75791);
            // 
            // recordColumn22
            // 
            this.recordColumn22.FieldName = ResourceTextLookup.GetString(75830);
            this.recordColumn22.Name = ResourceTextLookup.GetString(75871);
            // 
            // layoutGrid
            // 
            this.layoutGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutGrid.ColumnCount = 1;
            this.layoutGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutGrid.Controls.Add(this.chartDated, 0, 1);
            this.layoutGrid.Controls.Add(this.chartOverview, 0, 0);
            this.layoutGrid.Controls.Add(this.headerPanel, 0, 2);
            this.layoutGrid.Location = new System.Drawing.Point(861, 56);
            this.layoutGrid.Name = ResourceTextLookup.GetString(75918);
            this.layoutGrid.RowCount = 3;
            this.layoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.layoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.layoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutGrid.Size = new System.Drawing.Size(232, 566);
            this.layoutGrid.TabIndex = 48;
            this.layoutGrid.Resize += new System.EventHandler(this.layoutGrid_Resize);
            // 
            // chartDated
            // 
            xyDiagram2.AxisX.GridLines.Visible = true;
            xyDiagram2.AxisX.Tickmarks.Visible = false;
            xyDiagram2.AxisX.VisibleInPanesSerializable = ResourceTextLookup.GetString(74417);
            xyDiagram2.AxisY.Label.Visible = false;
            xyDiagram2.AxisY.Visible = false;
            xyDiagram2.AxisY.VisibleInPanesSerializable = ResourceTextLookup.GetString(74417);
            xyDiagram2.DefaultPane.BorderVisible = false;
            xyDiagram2.Margins.Bottom = 0;
            xyDiagram2.Margins.Left = 0;
            xyDiagram2.Margins.Right = 0;
            xyDiagram2.Margins.Top = 0;
            xyDiagram2.PaneDistance = 0;
            this.chartDated.Diagram = xyDiagram2;
            this.chartDated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDated.Legend.Visible = false;
            this.chartDated.Location = new System.Drawing.Point(0, 140);
            this.chartDated.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.chartDated.Name = ResourceTextLookup.GetString(75953);
            this.chartDated.PaletteName = ResourceTextLookup.GetString(74437);
            this.chartDated.PaletteRepository.Add(ResourceTextLookup.GetString(74437), new DevExpress.XtraCharts.Palette(ResourceTextLookup.GetString(74437), DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(102, 168, 9), System.Drawing.Color.FromArgb(146, 201, 67)),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(200, 76, 27), System.Drawing.Color.FromArgb(234, 118, 72))}));
            series3.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series3.Label = stackedBarSeriesLabel4;
            series3.Name = ResourceTextLookup.GetString(17035);
            series3.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint11,
            seriesPoint12,
            seriesPoint13});
            series3.View = stackedBarSeriesView4;
            series4.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            series4.Label = stackedBarSeriesLabel5;
            series4.Name = ResourceTextLookup.GetString(73392);
            series4.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint14,
            seriesPoint15,
            seriesPoint16});
            series4.View = stackedBarSeriesView5;
            this.chartDated.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3,
        series4};
            this.chartDated.SeriesTemplate.Label = stackedBarSeriesLabel6;
            this.chartDated.SeriesTemplate.View = stackedBarSeriesView6;
            this.chartDated.Size = new System.Drawing.Size(232, 132);
            this.chartDated.TabIndex = 49;
            chartTitle2.Antialiasing = false;
            chartTitle2.Font = new System.Drawing.Font(ResourceTextLookup.GetString(74480), 8F);
            chartTitle2.Indent = 0;
            chartTitle2.Text = ResourceTextLookup.GetString(42194);
            this.chartDated.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 60000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // TabUebersicht
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1109, 636);
            this.Controls.Add(this.layoutGrid);
            this.Controls.Add(this.recordsGrid);
            this.Controls.Add(this.nineteenthValueLabel);
            this.Controls.Add(this.eighteenthValueLabel);
            this.Controls.Add(this.seventeenthValueLabel);
            this.Controls.Add(this.sixteenthValueLabel);
            this.Controls.Add(this.fifteenthValueLabel);
            this.Controls.Add(this.fourteenthValueLabel);
            this.Controls.Add(this.labelSectionC);
            this.Controls.Add(this.labelSectionB);
            this.Controls.Add(this.eleventhValueLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.tenthValueLabel);
            this.Controls.Add(this.ninthValueLabel);
            this.Controls.Add(this.eighthValueLabel);
            this.Controls.Add(this.detailLabel);
            this.Name = ResourceTextLookup.GetString(75970);
            this.Text = ResourceTextLookup.GetString(60151);
            this.Load += new System.EventHandler(this.TabUebersicht_Load);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.cardFlowPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.bodyPanel.ResumeLayout(false);
            this.bodyPanel.PerformLayout();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartOverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordsGridView)).EndInit();
            this.layoutGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDated)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
