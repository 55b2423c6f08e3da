/*
 * Builds a Windows Forms overview page around a grid, two charts and many count labels, all
 * created by BuildControls before anything else runs. The constructor then restores a saved grid
 * layout for the given user id, sets up the detail panel, loads the data and subscribes
 * RefreshKomplett to start-page refresh events through EventBroker. It enables a refresh timer
 * last, after the first load has finished.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Singletons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabUebersicht : Form
    {
        private IContainer components;
        private Panel headerPanel;
        private Label titleLabel;
        private Label subtitleLabel;
        private Label summaryLabel;
        private Label totalLabel;
        private Label averageLabel;
        private Label minimumLabel;
        private Label maximumLabel;
        private Label dateLabel;
        private Label statusLabel;
        private Label messageLabel;
        private Label firstValueLabel;
        private Label secondValueLabel;
        private Label thirdValueLabel;
        private Label fourthValueLabel;
        private Label fifthValueLabel;
        private Label sixthValueLabel;
        private Label seventhValueLabel;
        private Label detailLabel;
        private Label eighthValueLabel;
        private Label ninthValueLabel;
        private Label tenthValueLabel;
        private Label eleventhValueLabel;
        private Label labelSectionB;
        private Label labelSectionC;
        private Label fourteenthValueLabel;
        private Label fifteenthValueLabel;
        private Label sixteenthValueLabel;
        private Label seventeenthValueLabel;
        private Label eighteenthValueLabel;
        private Label nineteenthValueLabel;
        private Label labelPresentCount;
        private Label labelAbsentCount;
        private Label labelTotalCount;
        private Label labelDatedLeaderCount;
        private Label labelDatedExpiredCount;
        private Label labelDatedAbsentCount;
        private Label labelDatedPresentCount;
        private Label labelDatedCount;
        private Label labelRevokedCount;
        private Label labelExpiredCount;
        private Label labelMissingCheckCount;
        private Label labelUnsignedCount;
        private LinkLabel helpLinkLabel;
        private GridControl recordsGrid;
        private GridView recordsGridView;
        private BindingSource recordsBindingSource;
        private GridColumn recordColumn1;
        private GridColumn recordColumn2;
        private GridColumn recordColumn3;
        private GridColumn recordColumn4;
        private GridColumn recordColumn5;
        private GridColumn recordColumn6;
        private GridColumn recordColumn7;
        private GridColumn recordColumn8;
        private GridColumn recordColumn9;
        private GridColumn recordColumn10;
        private GridColumn recordColumn11;
        private GridColumn recordColumn12;
        private GridColumn recordColumn13;
        private GridColumn recordColumn14;
        private GridColumn recordColumn15;
        private GridColumn recordColumn16;
        private GridColumn recordColumn17;
        private GridColumn recordColumn18;
        private GridColumn recordColumn19;
        private GridColumn recordColumn20;
        private GridColumn recordColumn21;
        private GridColumn recordColumn22;
        private ChartControl chartOverview;
        private Panel bodyPanel;
        private Panel contentPanel;
        private FlowLayoutPanel cardFlowPanel;
        private Panel footerPanel;
        private Panel panelRight;
        private TableLayoutPanel layoutGrid;
        private ChartControl chartDated;
        private System.Windows.Forms.Timer refreshTimer;

        /// <summary>
        /// Comes from the constructor argument and is part of the layout file path, so it must be
        /// set before the restore step.
        /// </summary>
        private int userId;
        /// <summary>
        /// Holds the delegate registered with EventBroker, so the page keeps the same instance it
        /// registered.
        /// </summary>
        private readonly Action refreshHandler;
        /// <summary>
        /// Starts false and is left unchanged by the constructor.
        /// </summary>
        private bool hasDatedCarriers = false;
        /// <summary>
        /// Color.FromArgb takes alpha first, so this tint has alpha 200 and is mostly opaque.
        /// </summary>
        private Color lavenderTint = Color.FromArgb(200, 230, 230, 250);
        /// <summary>
        /// Alpha 35 makes this tint faint, with most of the background showing through.
        /// </summary>
        private Color lightGrayTint = Color.FromArgb(35, 211, 211, 211);
        /// <summary>
        /// Starts at DateTime.MinValue, which is earlier than any real timestamp.
        /// </summary>
        private DateTime lastRefreshTime = DateTime.MinValue;

        /// <summary>
        /// The order below matters: controls must exist before the layout restore and the first
        /// load, and the timer starts only after registration.
        /// </summary>
        public TabUebersicht(int benutzerId)
        {
            // Creates every control field declared above; any later use of them before this call
            // would throw a NullReferenceException.
            BuildControls();
            userId = benutzerId;

            // Any exception from the file check or the restore is discarded, so a missing or
            // unreadable layout leaves the grid as BuildControls set it up.
            try
            {
                // The path is built twice from the same resource template, filled with the startup
                // folder and the user id, so each user has a separate layout file.
                if (System.IO.File.Exists(string.Format(ResourceTextLookup.GetString(76676), Application.StartupPath, userId)))
                    recordsGridView.RestoreLayoutFromXml(string.Format(ResourceTextLookup.GetString(76676), Application.StartupPath, userId));
            }
            catch
            {
            }

            // Passes an empty string together with detailLabel before the first load.
            SetPanelSelectAction("", detailLabel);
            // Fills the page once at construction, before any refresh source is active.
            LoadOverview();
            refreshHandler = RefreshKomplett;
            // From here on, start-page refresh events also call RefreshKomplett, not just the
            // timer.
            EventBroker.RegisterStartpageRefresh(refreshHandler);
            refreshTimer.Enabled = true;
        }
    }
}
