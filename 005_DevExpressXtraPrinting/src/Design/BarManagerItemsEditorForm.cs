/*
 * Runs a design-time dialog for editing the items of a BarManager. On construction, the manager's
 * images and its non-holder items fill the left list, and its bars and BarLinksHolder items fill
 * the checked list. Selecting an item shows it in the property grid and checks the holders that
 * contain its links. Checking or unchecking a holder adds or removes a link to the selected item.
 * The Add button opens a menu on a private BarManager whose entries carry the item Type to create.
 * When a designer transaction closes, the entry being edited refreshes its caption and image.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils.Frames;
using System.ComponentModel.Design;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraPrinting.Design {
	public class BarManagerItemsEditorForm : XtraForm {
		DevExpress.XtraBars.BarManager manager = null;
		IContainer container = null;
		System.Windows.Forms.Panel panel1;
		DevExpress.XtraEditors.ImageListBoxControl customButtonsList;
		private DevExpress.Utils.ImageCollection ilManagerImages;
		private System.ComponentModel.IContainer components = null;
		IServiceProvider servProvider;
		IDesignerHost designerHost;
		DevExpress.XtraEditors.CheckedListBoxControl barsCheckList;
		DevExpress.XtraEditors.SimpleButton buttonRemove;
		DevExpress.XtraEditors.SimpleButton buttonAdd;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private Label lblBarItems;
		private Label label1;
		private Label label2;
		private PanelControl panelControl1;
		private PropertyGridEx propertyGrid;
		ISelectionService selectionService;
		DevExpress.XtraBars.BarManager barManager;
		/// <summary>
		/// Returns the bar item behind the selected list entry, or null when nothing is selected;
		/// every entry added to customButtonsList is an ImageListBoxItemBarItem.
		/// </summary>
		BarItem SelectedBarItem { 
			get {
				if(customButtonsList.SelectedItem != null) {
					return (customButtonsList.SelectedItem as ImageListBoxItemBarItem).BarItem;
				} else return null;
			}
		}
		/// <summary>
		/// manager and container must be stored before the fill methods read manager.Images, Items
		/// and Bars. The provider must supply IDesignerHost, since its result is used without a
		/// null check. barItemTypes and friendlyItemTypeNames are paired by index.
		/// </summary>
		public BarManagerItemsEditorForm(BarManager manager, IContainer container, IServiceProvider provider, Type[] barItemTypes, string[] friendlyItemTypeNames) : base() {
			this.manager = manager;
			this.container = container;
			InitializeComponent();
			FillCustomButtonsList();
			FillBarsCheckList();
			this.servProvider = provider;
			((PropertyGrid)propertyGrid).Site = new MySite(provider, propertyGrid);
			((PropertyGrid)propertyGrid).CommandsVisibleIfAvailable = false;
			designerHost = servProvider.GetService(typeof(IDesignerHost)) as IDesignerHost;
			// Unsubscribed in Dispose, so the host keeps no reference to a closed form.
			designerHost.TransactionClosed += new DesignerTransactionCloseEventHandler(OnTransactionClosed);
			selectionService = servProvider.GetService(typeof(ISelectionService)) as ISelectionService;
			UpdateControlsVisibility();
			// Setting index 0 raises SelectedIndexChanged, which loads the property grid and check
			// states for the first item.
			if(customButtonsList.ItemCount > 0)
				customButtonsList.SelectedIndex = 0;
			InitBarManager(barItemTypes, friendlyItemTypeNames);
			this.buttonAdd.Image = ResourceImages.Triangle;
			this.buttonAdd.ImageAlignment = DevExpress.Utils.HorzAlignment.Far;
		}
		/// <summary>
		/// Each menu caption is the friendly name followed by the type name in parentheses, so a
		/// name "X" with type Foo gives "X (Foo)". Tag keeps the Type for barManager_ItemClick, and
		/// friendlyItemTypeNames must be at least as long as barItemTypes.
		/// </summary>
		void InitBarManager(Type[] barItemTypes, string[] friendlyItemTypeNames) {
			barManager = new DevExpress.XtraBars.BarManager();
			barManager.ItemClick += new ItemClickEventHandler(barManager_ItemClick);
			barManager.Form = this;
			addItemsMenu = new PopupMenu(barManager);
			for(int i = 0; i < barItemTypes.Length; i++) {
				BarButtonItem barItem = new BarButtonItem(barManager, string.Format("{0} ({1})", friendlyItemTypeNames[i], barItemTypes[i].Name));
				barItem.Tag = barItemTypes[i];
				addItemsMenu.ItemLinks.Add(barItem);
			}
		}
		void OnTransactionClosed(object sender, DesignerTransactionCloseEventArgs e) {
			UpdateListBox();
		}
		/// <summary>
		/// Only the entry whose bar item is shown in the property grid is refreshed, so its text
		/// and image follow edits committed in a transaction.
		/// </summary>
		void UpdateListBox() {
			foreach(ImageListBoxItemBarItem item in customButtonsList.Items) {
				if(item.BarItem == ((PropertyGrid)propertyGrid).SelectedObject) {					
					item.UpdateImageListBoxItem();
					break;
				}
			}
		}
		/// <summary>
		/// Detaches from the designer host and releases the private bar manager and the add menu,
		/// neither of which is in components.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
				if(designerHost != null) {
					designerHost.TransactionClosed -= new DesignerTransactionCloseEventHandler(OnTransactionClosed);
					designerHost = null;
				}
				if (barManager != null) {
					barManager.ItemClick -= new ItemClickEventHandler(barManager_ItemClick);
					barManager.Dispose();
					barManager = null;
				}
				if (addItemsMenu != null) {
					addItemsMenu.Dispose();
					addItemsMenu = null;
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.customButtonsList = new DevExpress.XtraEditors.ImageListBoxControl();
			this.ilManagerImages = new DevExpress.Utils.ImageCollection(this.components);
			this.barsCheckList = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
			this.lblBarItems = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.propertyGrid = new DevExpress.Utils.Frames.PropertyGridEx();
			((System.ComponentModel.ISupportInitialize)(this.customButtonsList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barsCheckList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Location = new System.Drawing.Point(440, 400);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(88, 24);
			this.buttonClose.TabIndex = 6;
			this.buttonClose.Text = "Close";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Location = new System.Drawing.Point(8, 392);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(520, 4);
			this.panel1.TabIndex = 7;
			// 
			// customButtonsList
			// 
			this.customButtonsList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left))));
			this.customButtonsList.ImageList = this.ilManagerImages;
			this.customButtonsList.Location = new System.Drawing.Point(8, 24);
			this.customButtonsList.Name = "customButtonsList";
			this.customButtonsList.Size = new System.Drawing.Size(224, 328);
			this.customButtonsList.TabIndex = 8;
			this.customButtonsList.SelectedValueChanged += new System.EventHandler(this.customButtonsList_SelectedValueChanged);
			this.customButtonsList.SelectedIndexChanged += new System.EventHandler(this.customButtonsList_SelectedIndexChanged);
			// 
			// ilManagerImages
			// 
			this.ilManagerImages.ImageSize = new System.Drawing.Size(16, 16);
			this.ilManagerImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// barsCheckList
			// 
			this.barsCheckList.Anchor = ((AnchorStyles)((((AnchorStyles.Left | AnchorStyles.Bottom) 
            | AnchorStyles.Right))));
			this.barsCheckList.CheckOnClick = true;
			this.barsCheckList.Enabled = false;
			this.barsCheckList.Location = new System.Drawing.Point(256, 288);
			this.barsCheckList.Name = "barsCheckList";
			this.barsCheckList.Size = new System.Drawing.Size(272, 98);
			this.barsCheckList.TabIndex = 10;
			this.barsCheckList.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.barsCheckList_ItemCheck);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Bottom)));
			this.buttonRemove.Enabled = false;
			this.buttonRemove.Location = new System.Drawing.Point(136, 360);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(96, 24);
			this.buttonRemove.TabIndex = 12;
			this.buttonRemove.Text = "&Remove";
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Bottom)));
			this.buttonAdd.Location = new System.Drawing.Point(8, 360);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(96, 24);
			this.buttonAdd.TabIndex = 11;
			this.buttonAdd.Text = "&Add";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// lblBarItems
			// 
			this.lblBarItems.Location = new System.Drawing.Point(8, 8);
			this.lblBarItems.Name = "lblBarItems";
			this.lblBarItems.Size = new System.Drawing.Size(64, 16);
			this.lblBarItems.TabIndex = 13;
			this.lblBarItems.Text = "Bar items:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(256, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "Properties:";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.label2.Location = new System.Drawing.Point(256, 272);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.TabIndex = 15;
			this.label2.Text = "This item appears in:";
			// 
			// panelControl1
			// 
			this.panelControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.panelControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.propertyGrid});
			this.panelControl1.Location = new System.Drawing.Point(256, 24);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(272, 240);
			this.panelControl1.TabIndex = 16;
			this.panelControl1.Text = "panelControl1";
			// 
			// propertyGrid
			// 
			this.propertyGrid.BackColor = System.Drawing.SystemColors.Control;
			this.propertyGrid.CommandsVisibleIfAvailable = true;
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid.DrawFlat = true;
			this.propertyGrid.LargeButtons = false;
			this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid.Location = new System.Drawing.Point(1, 1);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
			this.propertyGrid.Size = new System.Drawing.Size(270, 238);
			this.propertyGrid.TabIndex = 10;
			this.propertyGrid.Text = "propertyGrid1";
			this.propertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// DesignBarManagerEditorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(544, 430);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelControl1,
																		  this.label2,
																		  this.label1,
																		  this.lblBarItems,
																		  this.buttonRemove,
																		  this.buttonAdd,
																		  this.barsCheckList,
																		  this.customButtonsList,
																		  this.panel1,
																		  this.buttonClose});
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(520, 350);
			this.Name = "DesignBarManagerEditorForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bar Items Editor";
			((System.ComponentModel.ISupportInitialize)(this.customButtonsList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barsCheckList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Images are copied in order, so each entry's ImageIndex points to the same position it
		/// has in the manager's collection. BarLinksHolder items are left for the check list.
		/// </summary>
		void FillCustomButtonsList() {
			ilManagerImages.Images.Clear();
			ImageCollection managerImages = manager.Images as ImageCollection;
			if(managerImages != null)
				foreach(System.Drawing.Image img in managerImages.Images)
					ilManagerImages.Images.Add(img);
			foreach(BarItem item in manager.Items)
				if (!(item is BarLinksHolder))
					customButtonsList.Items.Add(new ImageListBoxItemBarItem(item));
		}
		/// <summary>
		/// Bars come first, then BarLinksHolder items. UpdateBarsCheckBox and ProcessItemCheck look
		/// up holders through these entries.
		/// </summary>
		void FillBarsCheckList() {
			barsCheckList.Items.Clear();
			foreach(Bar item in manager.Bars)
				barsCheckList.Items.Add(new BarLinksHolderItem(item, TitleHelper.GetBarTitle(item)));
			foreach(BarItem item in manager.Items)
				AddBarLinksHolderItem(item);
		}

		void AddBarLinksHolderItem(BarItem barItem) {
			if (barItem is BarLinksHolder)
				barsCheckList.Items.Add(new BarLinksHolderItem(barItem as BarLinksHolder, TitleHelper.GetBarItemTitle(barItem)));
		}
		void ResetBarsCheckList() {
			foreach(CheckedListBoxItem item in barsCheckList.Items) {
				item.CheckState = CheckState.Unchecked;
			}
		}
		private void customButtonsList_SelectedIndexChanged(object sender, System.EventArgs e) {
			UpdatePropertyGrid();
			UpdateBarsCheckBox();
		}
		void UpdatePropertyGrid() {
			try {
				((PropertyGrid)propertyGrid).SelectedObject = SelectedBarItem;
			}
			catch {
				((PropertyGrid)propertyGrid).SelectedObject = null;
			}
		}
		/// <summary>
		/// The ItemCheck handler is detached while check states are rebuilt. Otherwise each
		/// programmatic check would reach ProcessItemCheck and add another link to the holder. For
		/// each link, only the first holder containing it is checked.
		/// </summary>
		void UpdateBarsCheckBox() {
			if(SelectedBarItem == null)
				return;			
			barsCheckList.ItemCheck -= new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(barsCheckList_ItemCheck);
			ResetBarsCheckList();
			foreach(BarItemLink link in SelectedBarItem.Links) {
				foreach(BarLinksHolderItem item in barsCheckList.Items) {
					BarLinksHolder holder = item.BarLinksHolder;
					if(holder.ItemLinks.Contains(link)) {
						item.CheckState = CheckState.Checked;
						break;
					}
				}
			} 
			 
			barsCheckList.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(barsCheckList_ItemCheck);
		}
		private void barsCheckList_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
			ProcessItemCheck((((DevExpress.XtraEditors.BaseCheckedListBoxControl)(barsCheckList)).Items[e.Index] as BarLinksHolderItem).BarLinksHolder, e.State);
		}
		/// <summary>
		/// Checking adds a new link. Unchecking removes only the first link to the selected item,
		/// and the loop exits right after the removal so the changed collection is not iterated
		/// further.
		/// </summary>
		void ProcessItemCheck(BarLinksHolder holder, CheckState state) {
			if(SelectedBarItem != null) {
				if(state == CheckState.Checked)
					holder.AddItem(SelectedBarItem);
				else {
					foreach(BarItemLink link in holder.ItemLinks)
						if(link.Item == SelectedBarItem) {
							holder.RemoveLink(link);
							break;
						}
				}
			}
		}

		#region Add and Remove Buttons
		PopupMenu addItemsMenu;
		/// <summary>
		/// Shows the menu just below the button's lower-left corner.
		/// </summary>
		void buttonAdd_Click(object sender, System.EventArgs e) {
			addItemsMenu.ShowPopup(buttonAdd.PointToScreen(new Point(0, buttonAdd.Size.Height)));
		}

		private void barManager_ItemClick(object sender, ItemClickEventArgs e) {
			AddBarItem(e.Item.Tag as Type);
		}

		/// <summary>
		/// The type must derive from BarItem and have a public parameterless constructor. The
		/// caption is copied from the name after the item joins the container and manager. A
		/// BarLinksHolder goes into the check list and onto the main menu, else the first bar, else
		/// no bar. Any other item is appended to the list and selected.
		/// </summary>
		void AddBarItem(Type barItemType) {
			BarItem bi = (BarItem)Activator.CreateInstance(barItemType);
			container.Add(bi);
			manager.Items.Add(bi);
			bi.Caption = bi.Name;
			if(bi is BarLinksHolder) {
				AddBarLinksHolderItem(bi);
				Bar curBar = (manager.MainMenu != null) ? manager.MainMenu : (manager.Bars.Count > 0) ? manager.Bars[0] : null;
				if(curBar != null)
					curBar.AddItem(bi);
				return;
			}
			ImageListBoxItemBarItem customBarItem = new ImageListBoxItemBarItem(bi);
			customButtonsList.Items.Add(customBarItem);				
			customButtonsList.SelectedItem = customBarItem;
		}

		private void buttonRemove_Click(object sender, System.EventArgs e) {
			RemoveSelectedBarItem();
		}
		/// <summary>
		/// Links are cleared before removal, so no bar still shows the item. The list entry is then
		/// removed at the current selected index.
		/// </summary>
		void RemoveSelectedBarItem() {
			if(SelectedBarItem == null)
				return;
			SelectedBarItem.Links.Clear();
			manager.Items.Remove(SelectedBarItem);
			container.Remove(SelectedBarItem);
			customButtonsList.Items.RemoveAt(customButtonsList.SelectedIndex);
		}
		private void customButtonsList_SelectedValueChanged(object sender, System.EventArgs e) {
			UpdateControlsVisibility();
		}
		/// <summary>
		/// Remove and the check list stay usable only while an item is selected.
		/// </summary>
		void UpdateControlsVisibility() {
			buttonRemove.Enabled = barsCheckList.Enabled = (customButtonsList.SelectedItem != null);
		}
		private void propertyGrid_SelectedObjectsChanged(object sender, System.EventArgs e) {
			UpdateSite((((PropertyGrid)propertyGrid).SelectedObject as Component).Site);
			propertyGrid.ShowEvents(true);
		}

		public void UpdateSite(IServiceProvider provider) {
			this.Site = null;
			if(provider != null) {
				this.Site = new MySite(provider, this);
				((PropertyGrid)propertyGrid).PropertyTabs.AddTabType(typeof(System.Windows.Forms.Design.EventsTab));
			}
		}
		#endregion
		/// <summary>
		/// List entry wrapping a bar item. UpdateImageListBoxItem copies the caption without
		/// ampersands and the image index, and UpdateListBox calls it again after edits.
		/// </summary>
		internal class ImageListBoxItemBarItem : ImageListBoxItem {
			BarItem barItem;
			public BarItem BarItem {
				get { return barItem; }
				set { barItem = value; }
			}
			public ImageListBoxItemBarItem(BarItem barItem) : base() {
				this.barItem = barItem;
				UpdateImageListBoxItem();
			}
			public void UpdateImageListBoxItem() {
				Value = TitleHelper.RemoveAmpersand(BarItem.Caption);
				ImageIndex = BarItem.ImageIndex;
			}
		}
		/// <summary>
		/// Check-list entry for a bar or a holder item, created unchecked.
		/// </summary>
		internal class BarLinksHolderItem : CheckedListBoxItem {
			BarLinksHolder barLinksHolder;
			public BarLinksHolder BarLinksHolder { get { return barLinksHolder; } }
			public BarLinksHolderItem(BarLinksHolder holder, string text) : base(text, false) { barLinksHolder = holder; }
		}
	}
	public class TitleHelper {
		/// <summary>
		/// A prefix for the bar kind is followed by the bar name, so a toolbar named "Tools" gives
		/// "ToolBar - Tools". A bar flagged as both main menu and status bar gets both prefixes.
		/// </summary>
		public static string GetBarTitle(Bar bar) {
			string res = string.Empty;
			if(bar.IsMainMenu)
				res += "Menu - ";
			if(bar.IsStatusBar)
				res += "StatusBar - ";
			if(!(bar.IsMainMenu || bar.IsStatusBar))
				res += "ToolBar - ";
			res += bar.BarName;
			return res;
		}
		public static string GetBarItemTitle(BarItem item) {
			return "BarSubItem - " + RemoveAmpersand(item.Caption);
		}
		/// <summary>
		/// Removes every ampersand, so "&amp;Add" becomes "Add".
		/// </summary>
		public static string RemoveAmpersand(string source) {
			return source.Replace("&", "");
		}
	}
}
