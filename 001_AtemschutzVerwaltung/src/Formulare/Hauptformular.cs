/*
 * Builds the main MDI window of the application, with its menu bars, docking panels, navigation
 * bars and a tab for each child window, and ties it to the user who logged in. The constructor
 * creates the controls and the empty binding dictionaries, may first show a system-info dialog,
 * and swaps in a custom navigation bar view. SetzeBenutzer, or its alias SetUser, must be called
 * after construction: it records the login time, reads the user row to set the window title and
 * admin menu, restores that user's saved bar, dock and nav bar layouts, and opens the overview
 * tab. Errors in setup and disposal are passed to Error.LogError together with the local state,
 * then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public partial class Hauptformular : XtraForm
    {
        private IContainer components;
        /// <summary>
        /// Id of the logged-in user; it stays 0 until SetzeBenutzer stores it, and it is used in
        /// the SQL, the layout file names and the overview tab.
        /// </summary>
        private Int32 currentUserId;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.TextBox dateBox;
        private System.Windows.Forms.TextBox carrierNameBox;
        private System.Windows.Forms.CheckBox activeOnlyCheckBox;
        private System.Windows.Forms.ListView carrierListView;
        private System.Windows.Forms.ColumnHeader pageNameColumn;
        private System.Windows.Forms.ColumnHeader pageDateColumn;
        private System.Windows.Forms.ColumnHeader pageStatusColumn;
        private System.Windows.Forms.ColumnHeader pageOwnerColumn;
        private System.Windows.Forms.ColumnHeader pageNotesColumn;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox deploymentFilterBox;
        private System.Windows.Forms.TextBox equipmentDateBox;
        private System.Windows.Forms.ListView equipmentListView;
        private System.Windows.Forms.ColumnHeader userNameColumn;
        private System.Windows.Forms.ColumnHeader userRoleColumn;
        private System.Windows.Forms.ColumnHeader userCreatedColumn;
        private System.Windows.Forms.ColumnHeader userLastLoginColumn;
        private System.Windows.Forms.ColumnHeader userActiveColumn;
        /// <summary>
        /// Created empty in the constructor, after InitializeComponent, together with userBindings
        /// and settingsBindings.
        /// </summary>
        private ListDictionary pageBindings;
        private System.Windows.Forms.TextBox exerciseDateBox;
        private System.Windows.Forms.TextBox deploymentNameBox;
        private System.Windows.Forms.Label reportNameLabel;
        private System.Windows.Forms.Label reportPathLabel;
        private System.Windows.Forms.ListView entryList;
        private System.Windows.Forms.ColumnHeader reportTitleColumn;
        private System.Windows.Forms.ColumnHeader reportDateColumn;
        private System.Windows.Forms.ColumnHeader reportSizeColumn;
        private System.Windows.Forms.ColumnHeader reportTypeColumn;
        private ListDictionary userBindings;
        private NavBarControl mainNavBar;
        private NavBarGroup mainGroupOverview;
        private NavBarItem overviewItem;
        private NavBarGroup mainGroupUsers;
        private NavBarItem usersItem;
        private NavBarItem usersRoleItem;
        private NavBarGroup mainGroupReports;
        private NavBarGroup mainGroupSettings;
        private NavBarItem settingsItem;
        private NavBarItem backupItem;
        private NavBarItem restoreItem;
        private NavBarItem exportItem;
        private NavBarGroup mainGroupHelp;
        private NavBarItem helpItem;
        private NavBarItem aboutItem;
        private NavBarItem updateItem;
        private NavBarItem supportItem;
        private NavBarItem licenseItem;
        private NavBarItem logItem;
        private BarAndDockingController barController;
        private BarManager barManager;
        private BarDockControl topDockControl;
        private BarDockControl bottomDockControl;
        private BarDockControl leftDockControl;
        private BarDockControl rightDockControl;
        private DockManager dockManager;
        private Bar mainBar;
        private DevExpress.LookAndFeel.DefaultLookAndFeel lookAndFeel;
        private DockPanel dockPanelLeft;
        private ControlContainer dockPanelLeftContainer;
        private DockPanel dockPanelRight;
        private ControlContainer dockPanelRightContainer;
        private DockPanel dockPanelBottom;
        private ControlContainer dockPanelBottomContainer;
        private XtraTabbedMdiManager tabbedMdiManager;
        private BarSubItem fileMenu;
        private BarSubItem editMenu;
        private BarSubItem adminMenu;
        private BarSubItem viewMenu;
        private NavBarItem quickAccessItem;
        private AutoHideContainer leftAutoHideContainer;
        private BarMdiChildrenListItem windowListItem;
        private BarSubItem windowMenu;
        private BarButtonItem newButton;
        private BarButtonItem openButton;
        private BarButtonItem saveButton;
        private BarButtonItem printButton;
        private BarButtonItem exitButton;
        private BarButtonItem cutButton;
        private BarButtonItem copyButton;
        private BarButtonItem pasteButton;
        private BarSubItem toolsMenu;
        private BarSubItem helpMenu;
        private BarButtonItem optionsButton;
        private BarButtonItem usersButton;
        private BarButtonItem backupButton;
        private BarButtonItem restoreButton;
        private BarButtonItem aboutButton;
        private NavBarControl navBar;
        private NavBarGroup navGroupOverview;
        private NavBarGroup navGroupAdmin;
        private NavBarGroup navGroupReports;
        private NavBarGroupControlContainer overviewContainer;
        private NavBarGroupControlContainer adminContainer;
        private NavBarGroupControlContainer reportsContainer;
        private BarButtonItem logoutButton;
        private AutoHideContainer rightAutoHideContainer;
        private NavBarItem navItemLogout;
        private BarButtonItem exportButton;
        private NavBarItem navItemSettings;
        private BarButtonItem printPreviewButton;
        private NavBarItem navItemReports;
        private BarSubItem reportsMenu;
        private BarButtonItem reportsButtonOne;
        private BarButtonItem reportsButtonTwo;
        private NavBarItem navItemHelp;
        private BarButtonItem helpButtonOne;
        private BarButtonItem helpButtonTwo;
        private BarButtonItem helpButtonThree;
        private BarButtonItem helpButtonFour;
        private ListDictionary settingsBindings;
        /// <summary>
        /// Path is worked out once, when the field is initialised: Log.txt in the folder of the
        /// running assembly, for example C:\App\Log.txt when the assembly is C:\App\Atemschutz.exe.
        /// </summary>
        private string logFilePath = Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Log.txt");

        public Hauptformular()
        {
            // Must run first, because it creates navBar and every other control that the later
            // steps use.
            InitializeComponent();

            #region PlugIns

            pageBindings = new ListDictionary();
            userBindings = new ListDictionary();
            settingsBindings = new ListDictionary();

            // When Program.SystemInfoSenden is set, the dialog is shown modally, so the
            // constructor waits until the user closes it; the using block then disposes it.
            if (Program.SystemInfoSenden)
            {
                using (SendOperatingSystemInfo sos = new SendOperatingSystemInfo())
                {
                    sos.ShowDialog();
                }
            }

            #endregion

            // With this set, WinForms throws InvalidOperationException when a control is used from
            // a thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = true;

            // On OS version 5.0 the constructor returns early, so navBar keeps the view set by
            // InitializeComponent; every other version gets the custom view below.
            if (Environment.OSVersion.Version.Major == 5)
            {
                if (Environment.OSVersion.Version.Minor == 0)
                {
                    return;
                }
            }

            this.navBar.View = new FenlaLia.AtemschutzVerwaltung.v1.NavBarViews.NoExpandButtonViewInfoRegistrator();
            // Resets the nav bar styles so it is drawn again with the view it was just given.
            navBar.ResetStyles();
        }

        /// <summary>
        /// English alias that only forwards to SetzeBenutzer.
        /// </summary>
        public void SetUser(Int32 benutzerId) { SetzeBenutzer(benutzerId); }

        /// <summary>
        /// Setzt die BenutzerId, welche alle andere Funktionalität benötigt.
        /// </summary>
        /// <param name="benutzerId"></param>
        public void SetzeBenutzer(Int32 benutzerId)
        {
            VistaDBDataReader dataReader = null;
            List<String> plugInsRechte = null;
            TabUebersicht uebersichtTab = null;
            string[] sqlAus5 = null;
            DateTime jetzt = default(DateTime);
            string[] titel = null;
            try
            {
                // Stored first, because the UPDATE, the SELECT, the layout file names and the
                // overview tab all read this field.
                this.currentUserId = benutzerId;

                jetzt = DateTime.Now;
                // The time is written with DateTime.ToString(), so its format follows the current
                // culture; for id 7 the statement ends in "WHERE Id = 7". The last, empty array
                // element adds nothing to the text.
                sqlAus5 = new string[] { "UPDATE Benutzer SET LetzteAnmeldung = '", jetzt.ToString(), "' WHERE Id = ", this.currentUserId.ToString(), "" };
                Database.ExecuteNonQuery(String.Concat(sqlAus5));

                dataReader = Database.GetDataReader("SELECT * FROM Benutzer WHERE Id = " + this.currentUserId);
                // The columns below are read by position from the row the reader is on after this
                // Read: column 1 as a boolean and column 0 as the user name.
                dataReader.Read();
                plugInsRechte = new List<String>();
                // When column 1 is true, the name "zzz.Administration" is added to the rights
                // list; the same flag decides the admin menu further down.
                if (dataReader.GetBoolean(1))
                {
                    plugInsRechte.Add("zzz.Administration");
                }

                // For user "Meier" this gives "Atemschutz " + Program.AllgScVersion + " benutzer:
                // Meier".
                titel = new string[] { "Atemschutz ", Program.AllgScVersion, " benutzer: ", dataReader.GetString(0) };
                this.Text = String.Concat(titel);

                // The admin menu is set in both branches, so a user without the flag never
                // inherits a visibility left over from an earlier call.
                if (dataReader.GetBoolean(1))
                {
                    adminMenu.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    adminMenu.Visibility = BarItemVisibility.Never;
                }

                #region Layouts

                // Each of the three layouts sits in its own try, so a missing or unreadable file
                // leaves that part at its designer layout and does not stop the others or the
                // login. For user 7 the files are BarLayout_7.xml, DockLayout_7.xml and
                // NavBarLayout_7.xml in Application.StartupPath.
                try
                {
                    if (File.Exists(String.Format("{0}\\BarLayout_{1}.xml", Application.StartupPath, this.currentUserId)))
                    {
                        barManager.RestoreLayoutFromXml(String.Format("{0}\\BarLayout_{1}.xml", Application.StartupPath, this.currentUserId));
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (File.Exists(String.Format("{0}\\DockLayout_{1}.xml", Application.StartupPath, this.currentUserId)))
                    {
                        dockManager.RestoreLayoutFromXml(String.Format("{0}\\DockLayout_{1}.xml", Application.StartupPath, this.currentUserId));
                    }
                }
                catch (Exception)
                {

                }

                try
                {
                    if (File.Exists(String.Format("{0}\\NavBarLayout_{1}.xml", Application.StartupPath, this.currentUserId)))
                    {
                        // The nav bar layout is restored into mainNavBar, not into navBar, whose
                        // view the constructor replaced.
                        mainNavBar.RestoreFromXml(String.Format("{0}\\NavBarLayout_{1}.xml", Application.StartupPath, this.currentUserId));
                    }
                }
                catch (Exception)
                {

                }

                #endregion

                // The overview tab receives the user id and becomes an MDI child of this form
                // before it is shown.
                uebersichtTab = new TabUebersicht(this.currentUserId);
                uebersichtTab.MdiParent = this;
                uebersichtTab.Show();
            }
            catch (Exception ex)
            {
                // Gets the exception together with every local variable. Any of them may still be
                // null or default, depending on how far the method got. The bare throw then
                // rethrows the exception and keeps its original stack trace for the caller.
                Error.LogError(ex, this, benutzerId, dataReader, plugInsRechte, uebersichtTab, sqlAus5, jetzt, titel);
                throw;
            }
        }

        /// <summary>
        /// Follows the usual designer pattern: the component container is disposed only when
        /// disposing is true, and the base class is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                // Errors raised while disposing are logged with the disposing flag and then
                // rethrown.
                Error.LogError(ex, this, disposing);
                throw;
            }
        }
    }
}
