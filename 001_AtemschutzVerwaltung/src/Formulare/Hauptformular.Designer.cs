using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using System.Data;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public partial class Hauptformular : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hauptformular));
            this.exerciseDateBox = new System.Windows.Forms.TextBox();
            this.deploymentNameBox = new System.Windows.Forms.TextBox();
            this.reportNameLabel = new System.Windows.Forms.Label();
            this.reportPathLabel = new System.Windows.Forms.Label();
            this.equipmentDateBox = new System.Windows.Forms.TextBox();
            this.deploymentFilterBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.userLabel = new System.Windows.Forms.Label();
            this.activeOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.carrierNameBox = new System.Windows.Forms.TextBox();
            this.dateBox = new System.Windows.Forms.TextBox();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.mainNavBar = new DevExpress.XtraNavBar.NavBarControl();
            this.mainGroupOverview = new DevExpress.XtraNavBar.NavBarGroup();
            this.overviewItem = new DevExpress.XtraNavBar.NavBarItem();
            this.mainGroupUsers = new DevExpress.XtraNavBar.NavBarGroup();
            this.usersItem = new DevExpress.XtraNavBar.NavBarItem();
            this.usersRoleItem = new DevExpress.XtraNavBar.NavBarItem();
            this.mainGroupReports = new DevExpress.XtraNavBar.NavBarGroup();
            this.settingsItem = new DevExpress.XtraNavBar.NavBarItem();
            this.backupItem = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemReports = new DevExpress.XtraNavBar.NavBarItem();
            this.mainGroupSettings = new DevExpress.XtraNavBar.NavBarGroup();
            this.restoreItem = new DevExpress.XtraNavBar.NavBarItem();
            this.exportItem = new DevExpress.XtraNavBar.NavBarItem();
            this.mainGroupHelp = new DevExpress.XtraNavBar.NavBarGroup();
            this.helpItem = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemHelp = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemSettings = new DevExpress.XtraNavBar.NavBarItem();
            this.aboutItem = new DevExpress.XtraNavBar.NavBarItem();
            this.updateItem = new DevExpress.XtraNavBar.NavBarItem();
            this.supportItem = new DevExpress.XtraNavBar.NavBarItem();
            this.licenseItem = new DevExpress.XtraNavBar.NavBarItem();
            this.logItem = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemLogout = new DevExpress.XtraNavBar.NavBarItem();
            this.quickAccessItem = new DevExpress.XtraNavBar.NavBarItem();
            this.entryList = new System.Windows.Forms.ListView();
            this.reportTitleColumn = new System.Windows.Forms.ColumnHeader();
            this.reportDateColumn = new System.Windows.Forms.ColumnHeader();
            this.reportSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.reportTypeColumn = new System.Windows.Forms.ColumnHeader();
            this.equipmentListView = new System.Windows.Forms.ListView();
            this.userNameColumn = new System.Windows.Forms.ColumnHeader();
            this.userRoleColumn = new System.Windows.Forms.ColumnHeader();
            this.userCreatedColumn = new System.Windows.Forms.ColumnHeader();
            this.userLastLoginColumn = new System.Windows.Forms.ColumnHeader();
            this.userActiveColumn = new System.Windows.Forms.ColumnHeader();
            this.carrierListView = new System.Windows.Forms.ListView();
            this.pageNameColumn = new System.Windows.Forms.ColumnHeader();
            this.pageDateColumn = new System.Windows.Forms.ColumnHeader();
            this.pageStatusColumn = new System.Windows.Forms.ColumnHeader();
            this.pageOwnerColumn = new System.Windows.Forms.ColumnHeader();
            this.pageNotesColumn = new System.Windows.Forms.ColumnHeader();
            this.barController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.fileMenu = new DevExpress.XtraBars.BarSubItem();
            this.reportsMenu = new DevExpress.XtraBars.BarSubItem();
            this.reportsButtonOne = new DevExpress.XtraBars.BarButtonItem();
            this.reportsButtonTwo = new DevExpress.XtraBars.BarButtonItem();
            this.openButton = new DevExpress.XtraBars.BarButtonItem();
            this.editMenu = new DevExpress.XtraBars.BarSubItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpButtonOne = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewButton = new DevExpress.XtraBars.BarButtonItem();
            this.toolsMenu = new DevExpress.XtraBars.BarSubItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.exitButton = new DevExpress.XtraBars.BarButtonItem();
            this.cutButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpMenu = new DevExpress.XtraBars.BarSubItem();
            this.copyButton = new DevExpress.XtraBars.BarButtonItem();
            this.pasteButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.adminMenu = new DevExpress.XtraBars.BarSubItem();
            this.optionsButton = new DevExpress.XtraBars.BarButtonItem();
            this.usersButton = new DevExpress.XtraBars.BarButtonItem();
            this.backupButton = new DevExpress.XtraBars.BarButtonItem();
            this.windowMenu = new DevExpress.XtraBars.BarSubItem();
            this.windowListItem = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.viewMenu = new DevExpress.XtraBars.BarSubItem();
            this.restoreButton = new DevExpress.XtraBars.BarButtonItem();
            this.helpButtonThree = new DevExpress.XtraBars.BarButtonItem();
            this.helpButtonFour = new DevExpress.XtraBars.BarButtonItem();
            this.helpButtonTwo = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.logoutButton = new DevExpress.XtraBars.BarButtonItem();
            this.aboutButton = new DevExpress.XtraBars.BarButtonItem();
            this.topDockControl = new DevExpress.XtraBars.BarDockControl();
            this.bottomDockControl = new DevExpress.XtraBars.BarDockControl();
            this.leftDockControl = new DevExpress.XtraBars.BarDockControl();
            this.rightDockControl = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.leftAutoHideContainer = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelRight = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelRightContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.rightAutoHideContainer = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelLeft = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelLeftContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroupOverview = new DevExpress.XtraNavBar.NavBarGroup();
            this.overviewContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.adminContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.reportsContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navGroupAdmin = new DevExpress.XtraNavBar.NavBarGroup();
            this.navGroupReports = new DevExpress.XtraNavBar.NavBarGroup();
            this.dockPanelBottom = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelBottomContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.leftAutoHideContainer.SuspendLayout();
            this.dockPanelRight.SuspendLayout();
            this.dockPanelRightContainer.SuspendLayout();
            this.rightAutoHideContainer.SuspendLayout();
            this.dockPanelLeft.SuspendLayout();
            this.dockPanelLeftContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).BeginInit();
            this.navBar.SuspendLayout();
            this.overviewContainer.SuspendLayout();
            this.adminContainer.SuspendLayout();
            this.reportsContainer.SuspendLayout();
            this.dockPanelBottom.SuspendLayout();
            this.dockPanelBottomContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // exerciseDateBox
            // 
            this.exerciseDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.exerciseDateBox.Location = new System.Drawing.Point(8, 75);
            this.exerciseDateBox.Name = ResourceTextLookup.GetString(59659);
            this.exerciseDateBox.Size = new System.Drawing.Size(187, 21);
            this.exerciseDateBox.TabIndex = 7;
            this.exerciseDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnExerciseDateKeyDown);
            // 
            // deploymentNameBox
            // 
            this.deploymentNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.deploymentNameBox.Location = new System.Drawing.Point(8, 27);
            this.deploymentNameBox.Name = ResourceTextLookup.GetString(59694);
            this.deploymentNameBox.Size = new System.Drawing.Size(187, 21);
            this.deploymentNameBox.TabIndex = 6;
            this.deploymentNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDeploymentNameKeyDown);
            // 
            // reportNameLabel
            // 
            this.reportNameLabel.AutoSize = true;
            this.reportNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.reportNameLabel.Location = new System.Drawing.Point(8, 56);
            this.reportNameLabel.Name = ResourceTextLookup.GetString(133);
            this.reportNameLabel.Size = new System.Drawing.Size(69, 13);
            this.reportNameLabel.TabIndex = 7;
            this.reportNameLabel.Text = ResourceTextLookup.GetString(59729);
            // 
            // reportPathLabel
            // 
            this.reportPathLabel.AutoSize = true;
            this.reportPathLabel.BackColor = System.Drawing.Color.Transparent;
            this.reportPathLabel.Location = new System.Drawing.Point(8, 8);
            this.reportPathLabel.Name = ResourceTextLookup.GetString(3950);
            this.reportPathLabel.Size = new System.Drawing.Size(58, 13);
            this.reportPathLabel.TabIndex = 6;
            this.reportPathLabel.Text = ResourceTextLookup.GetString(59752);
            // 
            // equipmentDateBox
            // 
            this.equipmentDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.equipmentDateBox.Location = new System.Drawing.Point(8, 75);
            this.equipmentDateBox.Name = ResourceTextLookup.GetString(59775);
            this.equipmentDateBox.Size = new System.Drawing.Size(187, 21);
            this.equipmentDateBox.TabIndex = 5;
            this.equipmentDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEquipmentDateKeyDown);
            // 
            // deploymentFilterBox
            // 
            this.deploymentFilterBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.deploymentFilterBox.Location = new System.Drawing.Point(8, 27);
            this.deploymentFilterBox.Name = ResourceTextLookup.GetString(59808);
            this.deploymentFilterBox.Size = new System.Drawing.Size(187, 21);
            this.deploymentFilterBox.TabIndex = 4;
            this.deploymentFilterBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNameSearchKeyDown);
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.BackColor = System.Drawing.Color.Transparent;
            this.keyLabel.Location = new System.Drawing.Point(8, 56);
            this.keyLabel.Name = ResourceTextLookup.GetString(95);
            this.keyLabel.Size = new System.Drawing.Size(69, 13);
            this.keyLabel.TabIndex = 5;
            this.keyLabel.Text = ResourceTextLookup.GetString(59729);
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.BackColor = System.Drawing.Color.Transparent;
            this.userLabel.Location = new System.Drawing.Point(8, 8);
            this.userLabel.Name = ResourceTextLookup.GetString(67);
            this.userLabel.Size = new System.Drawing.Size(70, 13);
            this.userLabel.TabIndex = 4;
            this.userLabel.Text = ResourceTextLookup.GetString(59841);
            // 
            // activeOnlyCheckBox
            // 
            this.activeOnlyCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.activeOnlyCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.activeOnlyCheckBox.Location = new System.Drawing.Point(8, 102);
            this.activeOnlyCheckBox.Name = ResourceTextLookup.GetString(59864);
            this.activeOnlyCheckBox.Size = new System.Drawing.Size(160, 17);
            this.activeOnlyCheckBox.TabIndex = 3;
            this.activeOnlyCheckBox.Text = ResourceTextLookup.GetString(59905);
            this.activeOnlyCheckBox.UseVisualStyleBackColor = false;
            // 
            // carrierNameBox
            // 
            this.carrierNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.carrierNameBox.Location = new System.Drawing.Point(8, 27);
            this.carrierNameBox.Name = ResourceTextLookup.GetString(59944);
            this.carrierNameBox.Size = new System.Drawing.Size(187, 21);
            this.carrierNameBox.TabIndex = 1;
            this.carrierNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCarrierNameKeyDown);
            // 
            // dateBox
            // 
            this.dateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dateBox.Location = new System.Drawing.Point(8, 75);
            this.dateBox.Name = ResourceTextLookup.GetString(59985);
            this.dateBox.Size = new System.Drawing.Size(187, 21);
            this.dateBox.TabIndex = 2;
            this.dateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDateSearchKeyDown);
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.subtitleLabel.Location = new System.Drawing.Point(8, 8);
            this.subtitleLabel.Name = ResourceTextLookup.GetString(31);
            this.subtitleLabel.Size = new System.Drawing.Size(88, 13);
            this.subtitleLabel.TabIndex = 1;
            this.subtitleLabel.Text = ResourceTextLookup.GetString(60034);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Location = new System.Drawing.Point(8, 56);
            this.titleLabel.Name = ResourceTextLookup.GetString(1);
            this.titleLabel.Size = new System.Drawing.Size(106, 13);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.Text = ResourceTextLookup.GetString(60063);
            // 
            // mainNavBar
            // 
            this.mainNavBar.ActiveGroup = this.mainGroupOverview;
            this.mainNavBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavBar.ExplorerBarGroupInterval = 10;
            this.mainNavBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.mainGroupOverview,
            this.mainGroupUsers,
            this.mainGroupReports,
            this.mainGroupSettings,
            this.mainGroupHelp});
            this.mainNavBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.overviewItem,
            this.usersItem,
            this.usersRoleItem,
            this.settingsItem,
            this.backupItem,
            this.restoreItem,
            this.exportItem,
            this.helpItem,
            this.navItemSettings,
            this.aboutItem,
            this.updateItem,
            this.supportItem,
            this.licenseItem,
            this.logItem,
            this.quickAccessItem,
            this.navItemLogout,
            this.navItemReports,
            this.navItemHelp});
            this.mainNavBar.LayoutVersion = ResourceTextLookup.GetString(60100);
            this.mainNavBar.Location = new System.Drawing.Point(0, 0);
            this.mainNavBar.Name = ResourceTextLookup.GetString(60111);
            this.mainNavBar.OptionsNavPane.ExpandedWidth = 194;
            this.mainNavBar.Size = new System.Drawing.Size(194, 510);
            this.mainNavBar.TabIndex = 0;
            this.mainNavBar.Text = ResourceTextLookup.GetString(60122);
            this.mainNavBar.View = new DevExpress.XtraNavBar.ViewInfo.ExplorerBarViewInfoRegistrator();
            this.mainNavBar.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.OnMainNavBarBeforeLoadLayout);
            this.mainNavBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMainNavBarMouseClick);
            // 
            // mainGroupOverview
            // 
            this.mainGroupOverview.Caption = ResourceTextLookup.GetString(60151);
            this.mainGroupOverview.Expanded = true;
            this.mainGroupOverview.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mainGroupOverview.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.overviewItem)});
            this.mainGroupOverview.Name = ResourceTextLookup.GetString(60172);
            // 
            // overviewItem
            // 
            this.overviewItem.Caption = ResourceTextLookup.GetString(60201);
            this.overviewItem.Name = ResourceTextLookup.GetString(60218);
            this.overviewItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnOverviewLinkClicked);
            // 
            // mainGroupUsers
            // 
            this.mainGroupUsers.Caption = ResourceTextLookup.GetString(60263);
            this.mainGroupUsers.Expanded = true;
            this.mainGroupUsers.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mainGroupUsers.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.usersItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.usersRoleItem)});
            this.mainGroupUsers.Name = ResourceTextLookup.GetString(60288);
            // 
            // usersItem
            // 
            this.usersItem.Caption = ResourceTextLookup.GetString(60311);
            this.usersItem.Name = ResourceTextLookup.GetString(60350);
            this.usersItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnShowFiltersLinkClicked);
            // 
            // usersRoleItem
            // 
            this.usersRoleItem.Caption = ResourceTextLookup.GetString(60385);
            this.usersRoleItem.Name = ResourceTextLookup.GetString(60422);
            this.usersRoleItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnNewCarrierLinkClicked);
            // 
            // mainGroupReports
            // 
            this.mainGroupReports.Caption = ResourceTextLookup.GetString(60451);
            this.mainGroupReports.Expanded = true;
            this.mainGroupReports.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mainGroupReports.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.settingsItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.backupItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemReports)});
            this.mainGroupReports.Name = ResourceTextLookup.GetString(60466);
            // 
            // settingsItem
            // 
            this.settingsItem.Caption = ResourceTextLookup.GetString(60487);
            this.settingsItem.Name = ResourceTextLookup.GetString(60512);
            this.settingsItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnCheckExerciseFilterLinkClicked);
            // 
            // backupItem
            // 
            this.backupItem.Caption = ResourceTextLookup.GetString(60545);
            this.backupItem.Name = ResourceTextLookup.GetString(60566);
            this.backupItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnNewExerciseLinkClicked);
            // 
            // navItemReports
            // 
            this.navItemReports.Caption = ResourceTextLookup.GetString(13179);
            this.navItemReports.Hint = ResourceTextLookup.GetString(60593);
            this.navItemReports.Name = ResourceTextLookup.GetString(60624);
            this.navItemReports.Visible = false;
            this.navItemReports.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnReportsLinkClicked);
            // 
            // mainGroupSettings
            // 
            this.mainGroupSettings.Caption = ResourceTextLookup.GetString(60669);
            this.mainGroupSettings.Expanded = true;
            this.mainGroupSettings.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mainGroupSettings.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.restoreItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.exportItem)});
            this.mainGroupSettings.Name = ResourceTextLookup.GetString(60686);
            // 
            // restoreItem
            // 
            this.restoreItem.Caption = ResourceTextLookup.GetString(60709);
            this.restoreItem.Name = ResourceTextLookup.GetString(60738);
            this.restoreItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnCheckDeploymentFilterLinkClicked);
            // 
            // exportItem
            // 
            this.exportItem.Caption = ResourceTextLookup.GetString(60773);
            this.exportItem.Name = ResourceTextLookup.GetString(60800);
            this.exportItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnNewDeploymentLinkClicked);
            // 
            // mainGroupHelp
            // 
            this.mainGroupHelp.Caption = ResourceTextLookup.GetString(60829);
            this.mainGroupHelp.Expanded = true;
            this.mainGroupHelp.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.mainGroupHelp.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.helpItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemHelp),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemSettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.aboutItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.updateItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.supportItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.licenseItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.logItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemLogout)});
            this.mainGroupHelp.Name = ResourceTextLookup.GetString(60854);
            // 
            // helpItem
            // 
            this.helpItem.Caption = ResourceTextLookup.GetString(24275);
            this.helpItem.Name = ResourceTextLookup.GetString(60883);
            this.helpItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnToolLinkClicked1);
            // 
            // navItemHelp
            // 
            this.navItemHelp.Caption = ResourceTextLookup.GetString(60932);
            this.navItemHelp.Name = ResourceTextLookup.GetString(60977);
            this.navItemHelp.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnToolLinkClicked2);
            // 
            // navItemSettings
            // 
            this.navItemSettings.Caption = ResourceTextLookup.GetString(61046);
            this.navItemSettings.Name = ResourceTextLookup.GetString(61095);
            this.navItemSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.HandleBreathingProofsNavClick);
            // 
            // aboutItem
            // 
            this.aboutItem.Caption = ResourceTextLookup.GetString(61142);
            this.aboutItem.Name = ResourceTextLookup.GetString(61185);
            this.aboutItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnToolLinkClicked3);
            // 
            // updateItem
            // 
            this.updateItem.Caption = ResourceTextLookup.GetString(61226);
            this.updateItem.Name = ResourceTextLookup.GetString(61265);
            this.updateItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnToolLinkClicked4);
            // 
            // supportItem
            // 
            this.supportItem.Caption = ResourceTextLookup.GetString(61300);
            this.supportItem.Name = ResourceTextLookup.GetString(61325);
            this.supportItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnToolLinkClicked5);
            // 
            // licenseItem
            // 
            this.licenseItem.Caption = ResourceTextLookup.GetString(61348);
            this.licenseItem.Name = ResourceTextLookup.GetString(61403);
            this.licenseItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnToolLinkClicked6);
            // 
            // logItem
            // 
            this.logItem.Caption = ResourceTextLookup.GetString(61460);
            this.logItem.Name = ResourceTextLookup.GetString(61511);
            this.logItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnToolLinkClicked7);
            // 
            // navItemLogout
            // 
            this.navItemLogout.Caption = ResourceTextLookup.GetString(61562);
            this.navItemLogout.Name = ResourceTextLookup.GetString(61615);
            this.navItemLogout.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.HandleBurdenPreviousDayNavClick);
            // 
            // quickAccessItem
            // 
            this.quickAccessItem.Caption = ResourceTextLookup.GetString(61668);
            this.quickAccessItem.Name = ResourceTextLookup.GetString(61668);
            // 
            // entryList
            // 
            this.entryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.reportTitleColumn,
            this.reportDateColumn,
            this.reportSizeColumn,
            this.reportTypeColumn});
            this.entryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.entryList.FullRowSelect = true;
            this.entryList.Location = new System.Drawing.Point(0, 0);
            this.entryList.Name = ResourceTextLookup.GetString(61691);
            this.entryList.Size = new System.Drawing.Size(951, 193);
            this.entryList.TabIndex = 2;
            this.entryList.UseCompatibleStateImageBehavior = false;
            this.entryList.View = System.Windows.Forms.View.Details;
            this.entryList.SelectedIndexChanged += new System.EventHandler(this.OnEntrySelectionChanged);
            // 
            // reportTitleColumn
            // 
            this.reportTitleColumn.Text = ResourceTextLookup.GetString(24488);
            this.reportTitleColumn.Width = 0;
            // 
            // reportDateColumn
            // 
            this.reportDateColumn.Text = ResourceTextLookup.GetString(61738);
            this.reportDateColumn.Width = 310;
            // 
            // reportSizeColumn
            // 
            this.reportSizeColumn.Text = ResourceTextLookup.GetString(24510);
            this.reportSizeColumn.Width = 90;
            // 
            // reportTypeColumn
            // 
            this.reportTypeColumn.Text = ResourceTextLookup.GetString(61749);
            this.reportTypeColumn.Width = 100;
            // 
            // equipmentListView
            // 
            this.equipmentListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.userNameColumn,
            this.userRoleColumn,
            this.userCreatedColumn,
            this.userLastLoginColumn,
            this.userActiveColumn});
            this.equipmentListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.equipmentListView.FullRowSelect = true;
            this.equipmentListView.Location = new System.Drawing.Point(0, 0);
            this.equipmentListView.Name = ResourceTextLookup.GetString(61756);
            this.equipmentListView.Size = new System.Drawing.Size(951, 193);
            this.equipmentListView.TabIndex = 1;
            this.equipmentListView.UseCompatibleStateImageBehavior = false;
            this.equipmentListView.View = System.Windows.Forms.View.Details;
            this.equipmentListView.SelectedIndexChanged += new System.EventHandler(this.OnEquipmentSelectionChanged);
            // 
            // userNameColumn
            // 
            this.userNameColumn.Text = ResourceTextLookup.GetString(24488);
            this.userNameColumn.Width = 0;
            // 
            // userRoleColumn
            // 
            this.userRoleColumn.Text = ResourceTextLookup.GetString(39284);
            this.userRoleColumn.Width = 310;
            // 
            // userCreatedColumn
            // 
            this.userCreatedColumn.Text = ResourceTextLookup.GetString(24510);
            this.userCreatedColumn.Width = 90;
            // 
            // userLastLoginColumn
            // 
            this.userLastLoginColumn.Text = ResourceTextLookup.GetString(61749);
            this.userLastLoginColumn.Width = 100;
            // 
            // userActiveColumn
            // 
            this.userActiveColumn.Text = ResourceTextLookup.GetString(61801);
            this.userActiveColumn.Width = 150;
            // 
            // carrierListView
            // 
            this.carrierListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.pageNameColumn,
            this.pageDateColumn,
            this.pageStatusColumn,
            this.pageOwnerColumn,
            this.pageNotesColumn});
            this.carrierListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.carrierListView.FullRowSelect = true;
            this.carrierListView.Location = new System.Drawing.Point(0, 0);
            this.carrierListView.Name = ResourceTextLookup.GetString(61816);
            this.carrierListView.Size = new System.Drawing.Size(951, 193);
            this.carrierListView.TabIndex = 0;
            this.carrierListView.UseCompatibleStateImageBehavior = false;
            this.carrierListView.View = System.Windows.Forms.View.Details;
            this.carrierListView.SelectedIndexChanged += new System.EventHandler(this.OnCarrierSelectionChanged);
            // 
            // pageNameColumn
            // 
            this.pageNameColumn.Text = ResourceTextLookup.GetString(24488);
            this.pageNameColumn.Width = 0;
            // 
            // pageDateColumn
            // 
            this.pageDateColumn.Text = ResourceTextLookup.GetString(925);
            this.pageDateColumn.Width = 310;
            // 
            // pageStatusColumn
            // 
            this.pageStatusColumn.Text = ResourceTextLookup.GetString(39467);
            this.pageStatusColumn.Width = 90;
            // 
            // pageOwnerColumn
            // 
            this.pageOwnerColumn.Text = ResourceTextLookup.GetString(3937);
            this.pageOwnerColumn.Width = 120;
            // 
            // pageNotesColumn
            // 
            this.pageNotesColumn.Text = ResourceTextLookup.GetString(61859);
            this.pageNotesColumn.Width = 45;
            // 
            // barController
            // 
            this.barController.PropertiesBar.AllowLinkLighting = false;
            this.barController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.Controller = this.barController;
            this.barManager.DockControls.Add(this.topDockControl);
            this.barManager.DockControls.Add(this.bottomDockControl);
            this.barManager.DockControls.Add(this.leftDockControl);
            this.barManager.DockControls.Add(this.rightDockControl);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.fileMenu,
            this.editMenu,
            this.adminMenu,
            this.viewMenu,
            this.windowMenu,
            this.windowListItem,
            this.newButton,
            this.openButton,
            this.saveButton,
            this.printButton,
            this.exitButton,
            this.cutButton,
            this.copyButton,
            this.pasteButton,
            this.toolsMenu,
            this.helpMenu,
            this.optionsButton,
            this.usersButton,
            this.backupButton,
            this.restoreButton,
            this.aboutButton,
            this.logoutButton,
            this.exportButton,
            this.printPreviewButton,
            this.reportsMenu,
            this.reportsButtonOne,
            this.reportsButtonTwo,
            this.helpButtonOne,
            this.helpButtonTwo,
            this.helpButtonFour,
            this.helpButtonThree});
            this.barManager.LayoutVersion = ResourceTextLookup.GetString(61870);
            this.barManager.MainMenu = this.mainBar;
            this.barManager.MaxItemId = 31;
            this.barManager.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Never;
            this.barManager.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.OnBarManagerBeforeLoadLayout);
            // 
            // mainBar
            // 
            this.mainBar.BarName = ResourceTextLookup.GetString(61881);
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.fileMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.editMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.adminMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.windowMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewMenu)});
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.MultiLine = true;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = ResourceTextLookup.GetString(61881);
            // 
            // fileMenu
            // 
            this.fileMenu.Caption = ResourceTextLookup.GetString(61898);
            this.fileMenu.Id = 0;
            this.fileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reportsMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.openButton, true)});
            this.fileMenu.Name = ResourceTextLookup.GetString(61911);
            // 
            // reportsMenu
            // 
            this.reportsMenu.Caption = ResourceTextLookup.GetString(41705);
            this.reportsMenu.Id = 24;
            this.reportsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reportsButtonOne),
            new DevExpress.XtraBars.LinkPersistInfo(this.reportsButtonTwo)});
            this.reportsMenu.Name = ResourceTextLookup.GetString(61930);
            // 
            // reportsButtonOne
            // 
            this.reportsButtonOne.Caption = ResourceTextLookup.GetString(61961);
            this.reportsButtonOne.Id = 25;
            this.reportsButtonOne.Name = ResourceTextLookup.GetString(61982);
            this.reportsButtonOne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleReportsOneClick);
            // 
            // reportsButtonTwo
            // 
            this.reportsButtonTwo.Caption = ResourceTextLookup.GetString(62027);
            this.reportsButtonTwo.Id = 26;
            this.reportsButtonTwo.Name = ResourceTextLookup.GetString(62066);
            this.reportsButtonTwo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleReportsTwoClick);
            // 
            // openButton
            // 
            this.openButton.Caption = ResourceTextLookup.GetString(62129);
            this.openButton.Id = 7;
            this.openButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4));
            this.openButton.Name = ResourceTextLookup.GetString(62146);
            this.openButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleMainMenuClick);
            // 
            // editMenu
            // 
            this.editMenu.Caption = ResourceTextLookup.GetString(62179);
            this.editMenu.Id = 1;
            this.editMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.saveButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpButtonOne),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolsMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpMenu)});
            this.editMenu.Name = ResourceTextLookup.GetString(62206);
            // 
            // saveButton
            // 
            this.saveButton.Caption = ResourceTextLookup.GetString(62239);
            this.saveButton.Id = 8;
            this.saveButton.Name = ResourceTextLookup.GetString(62304);
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandlePersonnelOverviewClick);
            // 
            // helpButtonOne
            // 
            this.helpButtonOne.Caption = ResourceTextLookup.GetString(62357);
            this.helpButtonOne.Id = 27;
            this.helpButtonOne.Name = ResourceTextLookup.GetString(62426);
            this.helpButtonOne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleUnfitReportsClick);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Caption = ResourceTextLookup.GetString(61046);
            this.printPreviewButton.Id = 23;
            this.printPreviewButton.Name = ResourceTextLookup.GetString(62499);
            this.printPreviewButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleBreathingProofsClick);
            // 
            // toolsMenu
            // 
            this.toolsMenu.Caption = ResourceTextLookup.GetString(62570);
            this.toolsMenu.Id = 14;
            this.toolsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exitButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.cutButton, true)});
            this.toolsMenu.Name = ResourceTextLookup.GetString(62611);
            // 
            // printButton
            // 
            this.printButton.Caption = ResourceTextLookup.GetString(62650);
            this.printButton.Id = 9;
            this.printButton.Name = ResourceTextLookup.GetString(62695);
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleG26NextDayClick);
            // 
            // exitButton
            // 
            this.exitButton.Caption = ResourceTextLookup.GetString(62760);
            this.exitButton.Id = 10;
            this.exitButton.Name = ResourceTextLookup.GetString(62801);
            this.exitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleG26DateClick);
            // 
            // cutButton
            // 
            this.cutButton.Caption = ResourceTextLookup.GetString(62860);
            this.cutButton.Id = 11;
            this.cutButton.Name = ResourceTextLookup.GetString(62929);
            this.cutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleG26AllClick);
            // 
            // helpMenu
            // 
            this.helpMenu.Caption = ResourceTextLookup.GetString(23085);
            this.helpMenu.Id = 15;
            this.helpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.copyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportButton)});
            this.helpMenu.Name = ResourceTextLookup.GetString(62976);
            // 
            // copyButton
            // 
            this.copyButton.Caption = ResourceTextLookup.GetString(63031);
            this.copyButton.Id = 12;
            this.copyButton.Name = ResourceTextLookup.GetString(63082);
            this.copyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleBurdenNextDayClick);
            // 
            // pasteButton
            // 
            this.pasteButton.Caption = ResourceTextLookup.GetString(63163);
            this.pasteButton.Id = 13;
            this.pasteButton.Name = ResourceTextLookup.GetString(63210);
            this.pasteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleBurdenTodayClick);
            // 
            // exportButton
            // 
            this.exportButton.Caption = ResourceTextLookup.GetString(63285);
            this.exportButton.Id = 22;
            this.exportButton.Name = ResourceTextLookup.GetString(63334);
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleBurdenPreviousDayClick);
            // 
            // adminMenu
            // 
            this.adminMenu.Caption = ResourceTextLookup.GetString(63411);
            this.adminMenu.Id = 2;
            this.adminMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.optionsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.usersButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.backupButton)});
            this.adminMenu.Name = ResourceTextLookup.GetString(63442);
            // 
            // optionsButton
            // 
            this.optionsButton.Caption = ResourceTextLookup.GetString(63479);
            this.optionsButton.Id = 16;
            this.optionsButton.Name = ResourceTextLookup.GetString(63536);
            this.optionsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleSettingsClick);
            // 
            // usersButton
            // 
            this.usersButton.Caption = ResourceTextLookup.GetString(63599);
            this.usersButton.Id = 17;
            this.usersButton.Name = ResourceTextLookup.GetString(63644);
            this.usersButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleUsersClick);
            // 
            // backupButton
            // 
            this.backupButton.Caption = ResourceTextLookup.GetString(63697);
            this.backupButton.Id = 18;
            this.backupButton.Name = ResourceTextLookup.GetString(63752);
            this.backupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleBackupClick);
            // 
            // windowMenu
            // 
            this.windowMenu.Caption = ResourceTextLookup.GetString(63817);
            this.windowMenu.Id = 4;
            this.windowMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.windowListItem)});
            this.windowMenu.Name = ResourceTextLookup.GetString(63832);
            // 
            // windowListItem
            // 
            this.windowListItem.Caption = ResourceTextLookup.GetString(63855);
            this.windowListItem.Id = 5;
            this.windowListItem.Name = ResourceTextLookup.GetString(63884);
            // 
            // viewMenu
            // 
            this.viewMenu.Caption = ResourceTextLookup.GetString(63931);
            this.viewMenu.Id = 3;
            this.viewMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.helpButtonThree),
            new DevExpress.XtraBars.LinkPersistInfo(this.restoreButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpButtonFour),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpButtonTwo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.newButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.logoutButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutButton, true)});
            this.viewMenu.Name = ResourceTextLookup.GetString(63936);
            // 
            // restoreButton
            // 
            this.restoreButton.Caption = ResourceTextLookup.GetString(63955);
            this.restoreButton.Id = 19;
            this.restoreButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.restoreButton.Name = ResourceTextLookup.GetString(63998);
            this.restoreButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleRestoreClick);
            // 
            // helpButtonThree
            // 
            this.helpButtonThree.Caption = ResourceTextLookup.GetString(64043);
            this.helpButtonThree.Id = 30;
            this.helpButtonThree.Name = ResourceTextLookup.GetString(64098);
            this.helpButtonThree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleHelpThreeClick);
            // 
            // helpButtonFour
            // 
            this.helpButtonFour.Caption = ResourceTextLookup.GetString(64145);
            this.helpButtonFour.Id = 29;
            this.helpButtonFour.Name = ResourceTextLookup.GetString(64196);
            this.helpButtonFour.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleHelpFourClick);
            // 
            // helpButtonTwo
            // 
            this.helpButtonTwo.Caption = ResourceTextLookup.GetString(64239);
            this.helpButtonTwo.Id = 28;
            this.helpButtonTwo.Name = ResourceTextLookup.GetString(64270);
            this.helpButtonTwo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleHelpTwoClick);
            // 
            // newButton
            // 
            this.newButton.Caption = ResourceTextLookup.GetString(64311);
            this.newButton.Id = 6;
            this.newButton.Name = ResourceTextLookup.GetString(64368);
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleDisplayModeClick);
            // 
            // logoutButton
            // 
            this.logoutButton.Caption = ResourceTextLookup.GetString(64401);
            this.logoutButton.Id = 21;
            this.logoutButton.Name = ResourceTextLookup.GetString(64450);
            this.logoutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleLogoutClick);
            // 
            // aboutButton
            // 
            this.aboutButton.Caption = ResourceTextLookup.GetString(64479);
            this.aboutButton.Id = 20;
            this.aboutButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F1));
            this.aboutButton.Name = ResourceTextLookup.GetString(64496);
            this.aboutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleAboutClick);
            // 
            // topDockControl
            // 
            this.topDockControl.CausesValidation = false;
            this.topDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topDockControl.Location = new System.Drawing.Point(0, 0);
            this.topDockControl.Size = new System.Drawing.Size(976, 23);
            // 
            // bottomDockControl
            // 
            this.bottomDockControl.CausesValidation = false;
            this.bottomDockControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomDockControl.Location = new System.Drawing.Point(0, 575);
            this.bottomDockControl.Size = new System.Drawing.Size(976, 0);
            // 
            // leftDockControl
            // 
            this.leftDockControl.CausesValidation = false;
            this.leftDockControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftDockControl.Location = new System.Drawing.Point(0, 23);
            this.leftDockControl.Size = new System.Drawing.Size(0, 552);
            // 
            // rightDockControl
            // 
            this.rightDockControl.CausesValidation = false;
            this.rightDockControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightDockControl.Location = new System.Drawing.Point(976, 23);
            this.rightDockControl.Size = new System.Drawing.Size(0, 552);
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.leftAutoHideContainer,
            this.rightAutoHideContainer});
            this.dockManager.Controller = this.barController;
            this.dockManager.Form = this;
            this.dockManager.LayoutVersion = ResourceTextLookup.GetString(64525);
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelBottom});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            ResourceTextLookup.GetString(64536),
            ResourceTextLookup.GetString(64605)});
            this.dockManager.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.OnDockManagerBeforeLoadLayout);
            // 
            // leftAutoHideContainer
            // 
            this.leftAutoHideContainer.BackColor = System.Drawing.SystemColors.Control;
            this.leftAutoHideContainer.Controls.Add(this.dockPanelRight);
            this.leftAutoHideContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.leftAutoHideContainer.Location = new System.Drawing.Point(19, 556);
            this.leftAutoHideContainer.Name = ResourceTextLookup.GetString(64666);
            this.leftAutoHideContainer.Size = new System.Drawing.Size(957, 19);
            // 
            // dockPanelRight
            // 
            this.dockPanelRight.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanelRight.Appearance.Options.UseBackColor = true;
            this.dockPanelRight.Controls.Add(this.dockPanelRightContainer);
            this.dockPanelRight.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelRight.ID = new System.Guid(ResourceTextLookup.GetString(64705));
            this.dockPanelRight.Location = new System.Drawing.Point(0, 0);
            this.dockPanelRight.Name = ResourceTextLookup.GetString(64778);
            this.dockPanelRight.Options.AllowDockFill = false;
            this.dockPanelRight.Options.AllowDockLeft = false;
            this.dockPanelRight.Options.AllowDockRight = false;
            this.dockPanelRight.Options.ShowMaximizeButton = false;
            this.dockPanelRight.OriginalSize = new System.Drawing.Size(0, 0);
            this.dockPanelRight.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelRight.SavedIndex = 2;
            this.dockPanelRight.Size = new System.Drawing.Size(957, 216);
            this.dockPanelRight.Text = ResourceTextLookup.GetString(64815);
            this.dockPanelRight.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanelRightContainer
            // 
            this.dockPanelRightContainer.Controls.Add(this.equipmentListView);
            this.dockPanelRightContainer.Controls.Add(this.carrierListView);
            this.dockPanelRightContainer.Controls.Add(this.entryList);
            this.dockPanelRightContainer.Location = new System.Drawing.Point(3, 20);
            this.dockPanelRightContainer.Name = ResourceTextLookup.GetString(64844);
            this.dockPanelRightContainer.Size = new System.Drawing.Size(951, 193);
            this.dockPanelRightContainer.TabIndex = 0;
            // 
            // rightAutoHideContainer
            // 
            this.rightAutoHideContainer.BackColor = System.Drawing.SystemColors.Control;
            this.rightAutoHideContainer.Controls.Add(this.dockPanelLeft);
            this.rightAutoHideContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.rightAutoHideContainer.Location = new System.Drawing.Point(0, 23);
            this.rightAutoHideContainer.Name = ResourceTextLookup.GetString(64879);
            this.rightAutoHideContainer.Size = new System.Drawing.Size(19, 552);
            // 
            // dockPanelLeft
            // 
            this.dockPanelLeft.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanelLeft.Appearance.Options.UseBackColor = true;
            this.dockPanelLeft.Controls.Add(this.dockPanelLeftContainer);
            this.dockPanelLeft.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelLeft.ID = new System.Guid(ResourceTextLookup.GetString(64914));
            this.dockPanelLeft.Location = new System.Drawing.Point(0, 0);
            this.dockPanelLeft.Name = ResourceTextLookup.GetString(64987);
            this.dockPanelLeft.OriginalSize = new System.Drawing.Size(0, 0);
            this.dockPanelLeft.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelLeft.SavedIndex = 1;
            this.dockPanelLeft.Size = new System.Drawing.Size(228, 532);
            this.dockPanelLeft.Text = ResourceTextLookup.GetString(65006);
            this.dockPanelLeft.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanelLeftContainer
            // 
            this.dockPanelLeftContainer.Controls.Add(this.navBar);
            this.dockPanelLeftContainer.Location = new System.Drawing.Point(3, 20);
            this.dockPanelLeftContainer.Name = ResourceTextLookup.GetString(65017);
            this.dockPanelLeftContainer.Size = new System.Drawing.Size(222, 509);
            this.dockPanelLeftContainer.TabIndex = 0;
            // 
            // navBar
            // 
            this.navBar.ActiveGroup = this.navGroupOverview;
            this.navBar.Appearance.Background.BackColor = System.Drawing.SystemColors.Window;
            this.navBar.Appearance.Background.Options.UseBackColor = true;
            this.navBar.Appearance.GroupBackground.BackColor = System.Drawing.SystemColors.Window;
            this.navBar.Appearance.GroupBackground.Options.UseBackColor = true;
            this.navBar.Appearance.Item.BackColor = System.Drawing.SystemColors.Window;
            this.navBar.Appearance.Item.Options.UseBackColor = true;
            this.navBar.Controls.Add(this.overviewContainer);
            this.navBar.Controls.Add(this.adminContainer);
            this.navBar.Controls.Add(this.reportsContainer);
            this.navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBar.ExplorerBarGroupInterval = 10;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navGroupOverview,
            this.navGroupAdmin,
            this.navGroupReports});
            this.navBar.LayoutVersion = ResourceTextLookup.GetString(65058);
            this.navBar.Location = new System.Drawing.Point(0, 0);
            this.navBar.Name = ResourceTextLookup.GetString(60122);
            this.navBar.OptionsNavPane.ExpandedWidth = 222;
            this.navBar.Size = new System.Drawing.Size(222, 509);
            this.navBar.TabIndex = 6;
            this.navBar.Text = ResourceTextLookup.GetString(60122);
            this.navBar.View = new DevExpress.XtraNavBar.ViewInfo.ExplorerBarViewInfoRegistrator();
            // 
            // navGroupOverview
            // 
            this.navGroupOverview.Caption = ResourceTextLookup.GetString(65069);
            this.navGroupOverview.ControlContainer = this.overviewContainer;
            this.navGroupOverview.Expanded = true;
            this.navGroupOverview.GroupClientHeight = 136;
            this.navGroupOverview.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navGroupOverview.Name = ResourceTextLookup.GetString(65106);
            // 
            // overviewContainer
            // 
            this.overviewContainer.Controls.Add(this.subtitleLabel);
            this.overviewContainer.Controls.Add(this.carrierNameBox);
            this.overviewContainer.Controls.Add(this.titleLabel);
            this.overviewContainer.Controls.Add(this.dateBox);
            this.overviewContainer.Controls.Add(this.activeOnlyCheckBox);
            this.overviewContainer.Name = ResourceTextLookup.GetString(65155);
            this.overviewContainer.ClientSize = new System.Drawing.Size(202, 136);
            this.overviewContainer.TabIndex = 0;
            // 
            // adminContainer
            // 
            this.adminContainer.Controls.Add(this.userLabel);
            this.adminContainer.Controls.Add(this.deploymentFilterBox);
            this.adminContainer.Controls.Add(this.keyLabel);
            this.adminContainer.Controls.Add(this.equipmentDateBox);
            this.adminContainer.Name = ResourceTextLookup.GetString(65212);
            this.adminContainer.ClientSize = new System.Drawing.Size(202, 112);
            this.adminContainer.TabIndex = 1;
            // 
            // reportsContainer
            // 
            this.reportsContainer.Controls.Add(this.reportNameLabel);
            this.reportsContainer.Controls.Add(this.reportPathLabel);
            this.reportsContainer.Controls.Add(this.deploymentNameBox);
            this.reportsContainer.Controls.Add(this.exerciseDateBox);
            this.reportsContainer.Name = ResourceTextLookup.GetString(65269);
            this.reportsContainer.ClientSize = new System.Drawing.Size(202, 112);
            this.reportsContainer.TabIndex = 2;
            // 
            // navGroupAdmin
            // 
            this.navGroupAdmin.Caption = ResourceTextLookup.GetString(65326);
            this.navGroupAdmin.ControlContainer = this.adminContainer;
            this.navGroupAdmin.Expanded = true;
            this.navGroupAdmin.GroupClientHeight = 112;
            this.navGroupAdmin.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navGroupAdmin.Name = ResourceTextLookup.GetString(65349);
            // 
            // navGroupReports
            // 
            this.navGroupReports.Caption = ResourceTextLookup.GetString(65384);
            this.navGroupReports.ControlContainer = this.reportsContainer;
            this.navGroupReports.Expanded = true;
            this.navGroupReports.GroupClientHeight = 112;
            this.navGroupReports.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navGroupReports.Name = ResourceTextLookup.GetString(65411);
            // 
            // dockPanelBottom
            // 
            this.dockPanelBottom.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanelBottom.Appearance.Options.UseBackColor = true;
            this.dockPanelBottom.Controls.Add(this.dockPanelBottomContainer);
            this.dockPanelBottom.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelBottom.ID = new System.Guid(ResourceTextLookup.GetString(65448));
            this.dockPanelBottom.Location = new System.Drawing.Point(776, 23);
            this.dockPanelBottom.Name = ResourceTextLookup.GetString(65521);
            this.dockPanelBottom.Options.AllowDockBottom = false;
            this.dockPanelBottom.Options.AllowDockFill = false;
            this.dockPanelBottom.Options.AllowDockLeft = false;
            this.dockPanelBottom.Options.AllowDockTop = false;
            this.dockPanelBottom.Options.AllowFloating = false;
            this.dockPanelBottom.Options.FloatOnDblClick = false;
            this.dockPanelBottom.Options.ShowAutoHideButton = false;
            this.dockPanelBottom.Options.ShowCloseButton = false;
            this.dockPanelBottom.Options.ShowMaximizeButton = false;
            this.dockPanelBottom.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelBottom.Size = new System.Drawing.Size(200, 533);
            this.dockPanelBottom.Text = ResourceTextLookup.GetString(65546);
            // 
            // dockPanelBottomContainer
            // 
            this.dockPanelBottomContainer.Controls.Add(this.mainNavBar);
            this.dockPanelBottomContainer.Location = new System.Drawing.Point(3, 20);
            this.dockPanelBottomContainer.Name = ResourceTextLookup.GetString(65563);
            this.dockPanelBottomContainer.Size = new System.Drawing.Size(194, 510);
            this.dockPanelBottomContainer.TabIndex = 0;
            // 
            // lookAndFeel
            // 
            this.lookAndFeel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.Controller = this.barController;
            this.tabbedMdiManager.HeaderButtons = ((DevExpress.XtraTab.TabButtons)((DevExpress.XtraTab.TabButtons.Close | DevExpress.XtraTab.TabButtons.Default)));
            this.tabbedMdiManager.MdiParent = this;
            // 
            // Hauptformular
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(976, 575);
            this.Controls.Add(this.dockPanelBottom);
            this.Controls.Add(this.leftAutoHideContainer);
            this.Controls.Add(this.rightAutoHideContainer);
            this.Controls.Add(this.leftDockControl);
            this.Controls.Add(this.rightDockControl);
            this.Controls.Add(this.bottomDockControl);
            this.Controls.Add(this.topDockControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceTextLookup.GetString(11436))));
            this.IsMdiContainer = true;
            this.Name = ResourceTextLookup.GetString(65598);
            this.Text = ResourceTextLookup.GetString(65598);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.MdiChildActivate += new System.EventHandler(this.OnMdiChildActivate);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.leftAutoHideContainer.ResumeLayout(false);
            this.dockPanelRight.ResumeLayout(false);
            this.dockPanelRightContainer.ResumeLayout(false);
            this.rightAutoHideContainer.ResumeLayout(false);
            this.dockPanelLeft.ResumeLayout(false);
            this.dockPanelLeftContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).EndInit();
            this.navBar.ResumeLayout(false);
            this.overviewContainer.ResumeLayout(false);
            this.overviewContainer.PerformLayout();
            this.adminContainer.ResumeLayout(false);
            this.adminContainer.PerformLayout();
            this.reportsContainer.ResumeLayout(false);
            this.reportsContainer.PerformLayout();
            this.dockPanelBottom.ResumeLayout(false);
            this.dockPanelBottomContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
