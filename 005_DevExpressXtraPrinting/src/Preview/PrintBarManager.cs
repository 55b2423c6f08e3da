/*
 * Connects a preview toolbar manager to a print preview control, so that bar items send commands
 * to the control and show its state. Clicks pass through RaiseItemClick into HandleItemClick,
 * which calls ExecCommand on the control. The control's events flow back into UpdateCommands and
 * UpdatePreviewStatusPanels, which refresh item state and status captions. The multiple-pages and
 * fill-background drop-downs take two steps: the click passes the bar item as a command argument,
 * and a nested handler catches that through CommandExecute and applies the popup's result when it
 * closes. The export and send popup menus are built in OnEndInit, so they need the bar items to
 * exist by then.
 */
namespace DevExpress.XtraPrinting.Preview {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using System.Reflection;
	using DevExpress.Utils;
	using DevExpress.Utils.Serializing;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraBars.Internal;
	using DevExpress.Data.Utils;
	using DevExpress.XtraPrinting.Control;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraPrinting.Localization;
	using DevExpress.XtraPrinting.Preview.Handlers;
	using DevExpress.XtraPrinting.Preview.Native;
	using DevExpress.XtraPrinting.Native;
	using DevExpress.XtraEditors;

	[ToolboxBitmap(typeof(PSBitmapCreator), "Bitmaps.PrintBarManager.bmp"),
	Designer("DevExpress.XtraPrinting.Design.PrintBarManagerDesigner, DevExpress.XtraPrinting.v6.3.Design", typeof(IDesigner))]
	public class PrintBarManager : BarManager, IPrintPreviewControl {
		#region static
		/// <summary>
		/// Turns a zoom factor already scaled to percent into a caption, so 0.75 * 100 becomes
		/// "75%".
		/// </summary>
		internal static readonly string ZoomStringFormat = "{0:###}%";
		/// <summary>
		/// Supplies the command list when no printing system is attached, so UpdateCommands can
		/// still enable and disable items.
		/// </summary>
		static CommandSet defaultCommandSet = new CommandSet(PSCommandHelper.GetCommands(), false);
		#endregion
		#region PopupMenu
		/// <summary>
		/// A popup of check items for one family of formats; it remembers the user's last choice as
		/// the checked item.
		/// </summary>
		[ToolboxItem(false)]
		public class PopupMenuEx : PopupMenu {
			/// <summary>
			/// Looks up each command's bar item, attaches the handler and puts the item in the
			/// given check group. Commands without a check item in the manager are skipped.
			/// </summary>
			public PopupMenuEx(PrintBarManager manager, int groupIndex, PrintingSystemCommand[] commands,
				ItemClickEventHandler handler) : base(manager) {
				this.handler = handler;
				foreach(PrintingSystemCommand command in commands) {
					BarItem item = manager.GetBarItemByCommand(command) as PrintPreviewBarCheckItem;
					if(item is PrintPreviewBarCheckItem) {
						item.ItemClick += handler;
						((PrintPreviewBarCheckItem)item).GroupIndex = groupIndex;
						AddItem(item);
					}
				}
			}
			public PrintPreviewBarCheckItem this[PrintingSystemCommand command] {
				get {
					return GetItemByCommand(command);
				}
			}
			public PrintPreviewBarCheckItem CheckedItem {
				get {
					return GetCheckedItem();
				}
			}
			/// <summary>
			/// Detaches the click handler from every linked item before the base dispose, because
			/// the items belong to the manager and outlive the menu.
			/// </summary>
			protected override void Dispose(bool disposing) {
				foreach(BarItemLink link in ItemLinks) {
					link.Item.ItemClick -= this.handler;
				}
				base.Dispose(disposing);
			}
			/// <summary>
			/// Linear search over the menu's links; returns null when no check item carries the
			/// command.
			/// </summary>
			private PrintPreviewBarCheckItem GetItemByCommand(PrintingSystemCommand command) {
				foreach(BarItemLink link in ItemLinks) {
					PrintPreviewBarCheckItem item = link.Item as PrintPreviewBarCheckItem;
					if(item != null && Object.Equals(item.Command, command)) return item;
				}
				return null;
			}
			/// <summary>
			/// Returns the first checked item. Within one GroupIndex this is normally the only one,
			/// and it is null if nothing is checked.
			/// </summary>
			private PrintPreviewBarCheckItem GetCheckedItem() {
				foreach(BarItemLink link in ItemLinks) {
					PrintPreviewBarCheckItem item = link.Item as PrintPreviewBarCheckItem;
					if(item != null && item.Checked) return item;
				}
				return null;
			}
			ItemClickEventHandler handler = null;
		}
		#endregion
		#region CommandHandler
		/// <summary>
		/// Base for handlers that react to a command the control is about to execute. It hooks the
		/// drop-down of the clicked bar item and lets subclasses act when that drop-down closes.
		/// </summary>
		class PrintBarManagerCommandHandler : ICommandHandler {
			public PrintBarManagerCommandHandler(PrintBarManager printBarManager) {
				this.printBarManager = printBarManager;
			}
			/// <summary>
			/// Claims no command by default; subclasses narrow this to their own commands.
			/// </summary>
			public virtual bool CanHandleCommand(PrintingSystemCommand command, PrintControl printControl) {
				return false;
			}
			/// <summary>
			/// Needs exactly one argument, a PrintPreviewBarItem, which is what HandleItemClick
			/// passes for MultiplePages and FillBackground. Otherwise it reports the command as
			/// unhandled so the control falls back to its own handling.
			/// </summary>
			public virtual void HandleCommand(PrintingSystemCommand command, object[] args, PrintControl printControl, ref bool handled) {
				item = args.Length == 1 ? args[0] as PrintPreviewBarItem : null;
				this.printControl = printControl;
				if(item == null) {
					handled = false;
					return;
				}
				if(item.DropDownControl != null)
					item.DropDownControl.CloseUp += OnCloseUp;
				handled = true;
			}
			/// <summary>
			/// Unsubscribes at once, so each click's subscription fires exactly once and closings
			/// do not pile up handlers.
			/// </summary>
			protected virtual void OnCloseUp(object sender, EventArgs e) {
				if(item.DropDownControl != null)
					item.DropDownControl.CloseUp -= OnCloseUp;
			}
			protected PrintPreviewBarItem item = null;
			protected PrintControl printControl = null;
			protected PrintBarManager printBarManager = null;
		}
		#endregion
		/// <summary>
		/// Handles MultiplePages through its page-grid popup and keeps the document map button in
		/// step with DocumentMap commands.
		/// </summary>
		class MultiplePagesCommandHandler : PrintBarManagerCommandHandler {
			public MultiplePagesCommandHandler(PrintBarManager printBarManager) : base(printBarManager) { }
			public override bool CanHandleCommand(PrintingSystemCommand command, PrintControl printControl) {
				return command == PrintingSystemCommand.MultiplePages || command == PrintingSystemCommand.DocumentMap;
			}
			public override void HandleCommand(PrintingSystemCommand command, object[] args, PrintControl printControl, ref bool handled) {
				// Only copies the requested state onto the button and leaves handled false, so the
				// control still shows or hides the map itself.
				if(command == PrintingSystemCommand.DocumentMap) {
					this.printBarManager.ButtonDocumentMap.Down = (bool)args[0];
					handled = false;
					return;
				}
				base.HandleCommand(command, args, printControl, ref handled);
			}
			protected override void OnCloseUp(object sender, EventArgs e) {
				base.OnCloseUp(sender, e);
				// Applies the grid only when the user committed a choice, so closing the popup
				// without a selection keeps the page view unchanged.
				MultiplePagesControlContainer container = item.DropDownControl as MultiplePagesControlContainer;
				if(container.Commited) {
					printControl.SetPageView(container.SelectedColumns, container.SelectedRows);
				}
			}
		}
		/// <summary>
		/// Sets the page background from the colour popup once it closes.
		/// </summary>
		class FillBackgroundCommandHandler : PrintBarManagerCommandHandler {
			public FillBackgroundCommandHandler(PrintBarManager printBarManager) : base(printBarManager) { }
			public override bool CanHandleCommand(PrintingSystemCommand command, PrintControl printControl) {
				return command == PrintingSystemCommand.FillBackground;
			}
			protected override void OnCloseUp(object sender, EventArgs e) {
				base.OnCloseUp(sender, e);
				ColorPopupControlContainer container = item.DropDownControl as ColorPopupControlContainer;
				// Writes whatever colour the container holds on close, straight to the document
				// graph.
				printControl.PrintingSystem.Graph.PageBackColor = container.ResultColor;
			}
		}
		
		PrintControl printControl;
		PopupMenuEx exportMenu;
		PopupMenuEx sendMenu;
		Bar previewBar;
		BarSubItem pageLayoutItem;
		ZoomBarEditItem zoomItem;
		ImageCollection imageCollection;
		MultiplePagesCommandHandler multiplePagesCommandHandler;
		FillBackgroundCommandHandler fillBackgroundCommandHandler;
		#region Properties
		/// <summary>
		/// Null when no control is attached; several methods use this to choose fallback behaviour.
		/// </summary>
		PrintingSystem PrintingSystem {
			get {
				if(printControl == null) return null;
				return printControl.PrintingSystem;
			}
		}
		internal BarSubItem PageLayoutItem {
			get { return pageLayoutItem; }
			// Moves the popup subscription from the old item to the new one, so only the current
			// page layout item syncs the Continuous and Facing buttons.
			set {
				if(pageLayoutItem != null)
					pageLayoutItem.Popup -= OnPageLayoutItemPopup;
				pageLayoutItem = value;
				if(pageLayoutItem != null)
					pageLayoutItem.Popup += OnPageLayoutItemPopup;
			}
		}
		[Description("Gets or sets the print preview bar controlled by this preview bar manager.")]
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public Bar PreviewBar { get { return previewBar; }
			set { previewBar = value; }
		}
		[Category("Print Preview")]
		[Description("Gets the source of images that can be displayed within items.")]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		new public Images Images { get { return ((ImageCollection)base.Images).Images; } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue(null)]
		new public ImageCollectionStreamer ImageStream {
			get { return ((ImageCollection)base.Images).ImageStream; }
			set { ((ImageCollection)base.Images).ImageStream = value; }
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		new public object LargeImages {
			get { return base.LargeImages; }
			set { base.LargeImages = value; }
		}
		/// <summary>
		/// Prefers the attached printing system's command set and uses the static default
		/// otherwise.
		/// </summary>
		CommandSetItem[] GetCommands() {
			if(PrintingSystem == null) return defaultCommandSet.GetAllCommands();
			return PrintingSystem.CommandSet.GetAllCommands();
		}
		[Category("Print Preview")]
		[Browsable(true)]
		[Description("Provides access to the bar manager's collection of items.")]
		[Editor("DevExpress.XtraPrinting.Design.PrintBarManagerItemsEditor,DevExpress.XtraPrinting.v6.3.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public BarItems Items {
			get { return base.Items; }
		}
		[Category("Print Preview")]
		[Description("Gets or sets the PrintControl class instance to which the Print Bar Manager belongs.")]
		[DefaultValue(null)]
		public PrintControl PrintControl {
			get { return printControl; }
			// Order matters: events are unsubscribed from the old control before the field
			// changes, the zoom item is rebound, and only then are the toolbar and status panels
			// refreshed against the new control, which may be null.
			set {
				if(printControl != null) {
					UnsubscribeEvents(printControl);
				}
				printControl = value;
				InitZoomItem();
				if(printControl != null)  {
					SubscribeEvents(printControl);
				}
				UpdateCommands();
				UpdatePreviewStatusPanels();
			}
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public MultiplePagesControlContainer MultiplePagesControlContainer {
			get { return multiplePagesControlContainer; }
			set { multiplePagesControlContainer = value; }
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public ColorPopupControlContainer ColorPopupControlContainer {
			get { return colorPopupControlContainer; }
			set { colorPopupControlContainer = value; }
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public ZoomBarEditItem ZoomItem {
			get { return zoomItem; }
			set { zoomItem = value; }
		}
		/// <summary>
		/// These accessors never return null. A missing button or panel yields a shared placeholder
		/// instead.
		/// </summary>
		internal PrintPreviewBarItem ButtonHandTool { get { return GetButtonByCommand(PrintingSystemCommand.HandTool); } }
		internal PrintPreviewBarItem ButtonMagnifier { get { return GetButtonByCommand(PrintingSystemCommand.PageMagnifier); } }
		internal PrintPreviewBarItem ButtonDocumentMap { get { return GetButtonByCommand(PrintingSystemCommand.DocumentMap); } }
		internal PrintPreviewBarItem ButtonExportDocument { get { return GetButtonByCommand(PrintingSystemCommand.ExportFile); } }
		internal PrintPreviewBarItem ButtonSendDocument { get { return GetButtonByCommand(PrintingSystemCommand.SendFile); } }
		internal PrintPreviewStaticItem PanelCurrentPageNo { get { return GetPanelByID("CurrentPageNo"); } }
		internal PrintPreviewStaticItem PanelTotalPageNo { get { return GetPanelByID("TotalPageNo"); } }
		internal PrintPreviewStaticItem PanelZoomFactor { get { return GetPanelByID("ZoomFactor"); } }
		#endregion
		MultiplePagesControlContainer multiplePagesControlContainer = null;
		ColorPopupControlContainer colorPopupControlContainer = null;
		/// <summary>
		/// Placeholders returned by the lookups when no match exists; neither is added to Items, so
		/// writes to them change no visible item.
		/// </summary>
		PrintPreviewStaticItem dummyBarItem = new PrintPreviewStaticItem();
		PrintPreviewBarItem dummyItem = new PrintPreviewBarItem();
		public PrintBarManager() {
			// Loads the toolbar images from an embedded resource and creates both command handlers
			// once, so the same instances serve every CommandExecute event.
			imageCollection = ImageCollectionHelper.CreateImageCollectionFromResources("Images.PrintPreviewBar.png", Assembly.GetExecutingAssembly());
			base.Images = imageCollection;
			multiplePagesCommandHandler = new MultiplePagesCommandHandler(this);
			fillBackgroundCommandHandler = new FillBackgroundCommandHandler(this);
		}
		/// <summary>
		/// Rebuilds from scratch: drop-down containers and existing bars are discarded, the control
		/// is attached, and the default bars are configured last so the configurator sees the new
		/// control.
		/// </summary>
		public void Initialize(PrintControl printControl) {
			DisposeControlContainers();
			ClearBarsAndItems();
			PrintControl = printControl;
			SetDefaultBars();
		}
		/// <summary>
		/// Scans Items for the first item whose command matches; falls back to dummyItem rather
		/// than null.
		/// </summary>
		public BarItem GetBarItemByCommand(PrintingSystemCommand command) {
			foreach (BarItem item in Items) {
				ISupportPrintingSystemCommand supportCommand = item as ISupportPrintingSystemCommand;
				if(supportCommand != null && supportCommand.Command == command) {
					return item;
				}
			}
			return dummyItem;
		}
		protected void SetDefaultBars() {
			PrintBarManagerConfigurator configurator = new PrintBarManagerConfigurator(this);
			configurator.Configure();
		}
		/// <summary>
		/// Unhooks from the control before the containers and images are released, so later control
		/// events cannot reach a half-disposed manager.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(printControl != null) {
					UnsubscribeEvents(printControl);
					printControl = null;
				}
				DisposeControlContainers();
				if(imageCollection != null) {
					imageCollection.Dispose();
					imageCollection = null;
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Intentionally empty, so the base reaction to the form closing does not run.
		/// </summary>
		protected override void OnFormClosed(object sender, EventArgs e) { }
		/// <summary>
		/// Lets the base raise the usual click event first, then sends preview items to the
		/// control, but only while one is attached.
		/// </summary>
		protected override void RaiseItemClick(ItemClickEventArgs e) {
			base.RaiseItemClick(e);
			PrintPreviewBarItem item = e.Item as PrintPreviewBarItem;
			if (item == null || this.printControl == null) return;
			HandleItemClick(item);
		}
		protected override void RestoreLayoutCore(XtraSerializer serializer, object path) {
			// The saved layout is applied only when the version check returns true. Commands are
			// refreshed either way, so item state reflects the current control rather than the
			// stored layout.
			bool showWarning = BarManagerConfigurator.CheckLayoutVersion("Software\\DorreNex\\XtraPrinting\\PrintBarManager", "PreviewLayoutVersion", "1.0");
			if(showWarning) {
				base.RestoreLayoutCore(serializer, path);
			}
			UpdateCommands();
		}
		protected override bool SaveLayoutCore(XtraSerializer serializer, object path) {
			// Records the layout version before saving, so a later restore can check it.
			BarManagerConfigurator.SaveLayoutVersion("Software\\DorreNex\\XtraPrinting\\PrintBarManager", "PreviewLayoutVersion", "1.0");
			return base.SaveLayoutCore(serializer, path);
		}
		void DisposeControlContainers() {
			if(multiplePagesControlContainer != null) {
				multiplePagesControlContainer.Dispose();
				multiplePagesControlContainer = null;
			}
			if(colorPopupControlContainer != null) {
				colorPopupControlContainer.Dispose();
				colorPopupControlContainer = null;
			}
		}
		void ClearBarsAndItems() {
			Bars.Clear();
			Items.Clear();
		}
		void OnPageLayoutItemPopup(object sender, EventArgs e) {
			if(PrintControl == null) return;
			// Continuous and Facing act as a pair: exactly one of them appears down, depending on
			// the control's Continuous flag.
			BarButtonItem item = GetButtonByCommand(PrintingSystemCommand.Continuous);
			if(item != null) {
				item.Down = PrintControl.Continuous;
			}
			item = GetButtonByCommand(PrintingSystemCommand.Facing);
			if(item != null) {
				item.Down = !PrintControl.Continuous;
			}
		}
		/// <summary>
		/// Shared by both popup menus; the clicked format command runs directly against the
		/// control.
		/// </summary>
		void HandleExportEvent(object sender, ItemClickEventArgs e) {
			PrintPreviewBarCheckItem item = e.Item as PrintPreviewBarCheckItem;
			if(item != null && printControl != null) {
				printControl.ExecCommand(item.Command);
			}
		}
		/// <summary>
		/// Executes the zoom command for a menu item; nothing happens for items that are not check
		/// items.
		/// </summary>
		void HandleZoomMenuEvent(object sender, ItemClickEventArgs e) {
			PrintPreviewBarCheckItem item = e.Item as PrintPreviewBarCheckItem;
			if (item != null) {
				ExecZoomCommand(e.Item as PrintPreviewBarCheckItem);
			}
		}
		/// <summary>
		/// Menus and the zoom item are set up after initialization, when the designer-created bar
		/// items exist to be found by command.
		/// </summary>
		protected override void OnEndInit() {
			base.OnEndInit();
			InitDropDownMenus();
			InitZoomItem();
		}
		void InitDropDownMenus() {
			// Group indexes 1 and 2 keep the export and send choices in separate check groups, so
			// checking a format in one menu does not uncheck the other.
			this.exportMenu = new PopupMenuEx(this, 1, new PrintingSystemCommand[] { 
					PrintingSystemCommand.ExportFileHtm,
					PrintingSystemCommand.ExportFileMht,
					PrintingSystemCommand.ExportFilePdf,
					PrintingSystemCommand.ExportFileRtf,
					PrintingSystemCommand.ExportFileTxt,
					PrintingSystemCommand.ExportFileXls,
					PrintingSystemCommand.ExportFileXml,
					PrintingSystemCommand.ExportFileGraphic
					}, HandleExportEvent);
			this.sendMenu = new PopupMenuEx(this, 2, new PrintingSystemCommand[] { 
					PrintingSystemCommand.SendFileHtm,
					PrintingSystemCommand.SendFileMht,
					PrintingSystemCommand.SendFilePdf,
					PrintingSystemCommand.SendFileRtf,
					PrintingSystemCommand.SendFileTxt,
					PrintingSystemCommand.SendFileXls,
					PrintingSystemCommand.SendFileGraphic
					}, HandleExportEvent);
			// HTML starts as the default format in both menus, so the main Export and Send buttons
			// have a command to run before the user picks one.
			PrintPreviewBarCheckItem item = exportMenu[PrintingSystemCommand.ExportFileHtm];
			if(item != null) item.Checked = true;
			item = sendMenu[PrintingSystemCommand.SendFileHtm];
			if(item != null) item.Checked = true;
			ButtonSendDocument.DropDownControl = this.sendMenu;
			ButtonExportDocument.DropDownControl = this.exportMenu;
		}
		/// <summary>
		/// Re-initializes the zoom item and points it at the current control, which may be null;
		/// this is called again whenever PrintControl changes.
		/// </summary>
		internal void InitZoomItem() {
			if(ZoomItem != null) {
				ZoomItem.Init();
				ZoomItem.PrintControl = printControl;
			}
		}
		/// <summary>
		/// Translates a bar item click into a control command. The argument shape depends on the
		/// command: none, the button's Down state, or the bar item itself.
		/// </summary>
		internal void HandleItemClick(PrintPreviewBarItem barItem) {
			PrintingSystemCommand command = barItem.Command;
			switch(command) {
				case PrintingSystemCommand.PageSetup:
				case PrintingSystemCommand.Background:
				case PrintingSystemCommand.Watermark:
				case PrintingSystemCommand.EditPageHF:
					printControl.ExecCommand(command);
					// These commands open dialogs rather than toggle, so the button is popped back
					// up after running.
					barItem.Down = false;
					break;
				case PrintingSystemCommand.SendFile:
					// The main Send and Export buttons repeat the format currently checked in
					// their menu; with nothing checked the click does nothing.
					PrintPreviewBarCheckItem item = sendMenu.CheckedItem;
					if(item != null) printControl.ExecCommand(item.Command);
					break;
				case PrintingSystemCommand.ExportFile:
					item = exportMenu.CheckedItem;
					if(item != null) printControl.ExecCommand(item.Command);
					break;
				case PrintingSystemCommand.PageMagnifier:
					// Magnifier and hand tool exclude each other: turning one on releases the
					// other's button before the new mode is sent.
					ButtonHandTool.Down = false;
					printControl.ExecCommand(command, new object[] { barItem.Down });
					break;
				case PrintingSystemCommand.HandTool:
					ButtonMagnifier.Down = false;
					printControl.ExecCommand(command, new object[] { barItem.Down });
					break;
				case PrintingSystemCommand.DocumentMap:
					printControl.ExecCommand(command, new object[] { barItem.Down });
					break;
				case PrintingSystemCommand.MultiplePages:
				case PrintingSystemCommand.FillBackground:
					// Passing the bar item lets the matching nested handler hook its drop-down and
					// act when it closes.
					printControl.ExecCommand(command, new object[] { barItem });
					break;
				default:
					printControl.ExecCommand(command);
					break;
			}
		}
		void ExecZoomCommand(PrintPreviewBarCheckItem item) {
			if(item == null) return;
			if(item.Command == PrintingSystemCommand.Zoom) {
				// A caption such as "150%" yields 150, sent as 1.5f; a caption without '%' yields
				// -1 and sends nothing.
				int x = GetZoomValue(item.Caption);
				if(x > 0) printControl.ExecCommand(PrintingSystemCommand.Zoom, new object[] { x / 100f });
			} else
				printControl.ExecCommand(item.Command);
		}
		/// <summary>
		/// Returns the integer before the first '%', so the text there must parse as an integer.
		/// For "150%" the split gives {"150", ""}, giving 150, while for "Fit" it gives one part,
		/// giving -1.
		/// </summary>
		int GetZoomValue(string s) {
			string[] strings = s.Split(new char[] { '%' });
			if(strings.Length <= 1) return -1;
			return Convert.ToInt32(strings[0]);
		}
		PrintPreviewBarItem GetButtonByCommand(PrintingSystemCommand command) {
			// Also falls back to the placeholder when the matched item is not a
			// PrintPreviewBarItem.
			PrintPreviewBarItem item = GetBarItemByCommand(command) as PrintPreviewBarItem;
			if(item != null) return item;
			return dummyItem;
		}
		void SubscribeEvents(PrintControl printControl) {
			printControl.SelectedPageChanged += new PageEventHandler(pc_SelectedPageChanged);
			printControl.CommandChanged += new EventHandler(pc_CommandChanged);
			printControl.DocumentChanged += new EventHandler(pc_DocumentChanged);
			printControl.ZoomChanged += new EventHandler(pc_ZoomChanged);
			printControl.Disposed += new EventHandler(pc_Disposed);
			printControl.CommandExecute += new CommandExecuteEventHandler(pc_CommandExecute);
		}
		void UnsubscribeEvents(PrintControl printControl) {
			// A new delegate over the same target and method equals the one that was added, so
			// these removals detach the handlers added in SubscribeEvents.
			printControl.SelectedPageChanged -= new PageEventHandler(pc_SelectedPageChanged);
			printControl.CommandChanged -= new EventHandler(pc_CommandChanged);
			printControl.DocumentChanged -= new EventHandler(pc_DocumentChanged);
			printControl.ZoomChanged -= new EventHandler(pc_ZoomChanged);
			printControl.Disposed -= new EventHandler(pc_Disposed);
			printControl.CommandExecute -= new CommandExecuteEventHandler(pc_CommandExecute);
		}
		void pc_ZoomChanged(object sender, EventArgs e) {
			UpdatePreviewStatusPanels();
		}
		void pc_CommandChanged(object sender, EventArgs e) {
			UpdateCommands();
		}
		void pc_DocumentChanged(object sender, EventArgs e) {
			UpdatePreviewStatusPanels();
			UpdateCommands();
			// When the document map button is shown, it is synced with the control and its click
			// path is replayed. This sends DocumentMap with the current state to the new document.
			if(this.ButtonDocumentMap.Visibility == BarItemVisibility.Always) {
				if(this.printControl != null)
					this.ButtonDocumentMap.Down = printControl.DocumentMapVisible;
				HandleItemClick(this.ButtonDocumentMap);
			}
		}
		void pc_Disposed(object sender, EventArgs e) {
			// Goes through the property setter, so events are unhooked and the toolbar drops back
			// to its detached state.
			PrintControl = null;
		}
		void pc_CommandExecute(object sender, CommandExecuteEventArgs e) {
			// Each handler acts only on its own commands, which do not overlap, so at most one
			// sets e.Handled for a given command.
			HandleCommand(multiplePagesCommandHandler, e);
			HandleCommand(fillBackgroundCommandHandler, e);
		}
		void pc_BeforeViewControlParentFormActivate(object sender, EventArgs e) {
			this.ForceInitialize();
		}
		void HandleCommand(PrintBarManagerCommandHandler handler, CommandExecuteEventArgs e) {
			// e.Handled is overwritten only for commands the handler claims.
			if(handler.CanHandleCommand(e.Command, this.printControl)) {
				bool handled = false;
				handler.HandleCommand(e.Command, e.Args, this.printControl, ref handled);
				e.Handled = handled;
			}
		}
		public void UpdateCommands() {
			CommandSetItem[] items = GetCommands();
			// Nothing is updated while the manager has no items, for example before the default
			// bars are configured.
			if(Items.Count == 0) return;
			if(this.printControl != null) {
				// Mirrors the control's modes onto the toggle buttons before per-command
				// enablement is applied.
				GetButtonByCommand(PrintingSystemCommand.HandTool).Down = this.printControl.HandTool;
				GetButtonByCommand(PrintingSystemCommand.PageMagnifier).Down = this.printControl.AutoZoom;
			}
			foreach (CommandSetItem item in items)
				UpdateBarItem(GetBarItemByCommand(item.Command), item);
		}
		void UpdateBarItem(BarItem barItem, CommandSetItem commandSetItem) {
			if(barItem != null) {
				if(this.PrintingSystem != null) {
					barItem.Visibility = GetBarItemVisibility(commandSetItem.Command);
				}
				// Visibility follows the command set only when a printing system exists. Sub-items
				// that open menus stay enabled whatever their command state.
				barItem.Enabled = (barItem is PrintPreviewSubItem) || IsCommandEnabled(commandSetItem);
			}
		}
		bool IsCommandEnabled(CommandSetItem item) {
			if(this.PrintingSystem != null && PrintControl != null) {
				// Export and Send stay enabled when their set item is enabled even if the control
				// reports it cannot run them. Without a control, only the set item's flag counts.
				return item.Enabled && (printControl.CanExecCommand(item.Command) || item.Command == PrintingSystemCommand.SendFile || item.Command == PrintingSystemCommand.ExportFile); 
			} else
				return item.Enabled;
		}
		BarItemVisibility GetBarItemVisibility(PrintingSystemCommand command) {
			// Only the Disabled visibility hides an item; every other value shows it.
			if(PrintingSystem.CommandSet.GetCommandVisibility(command) == PrintingSystemCommandVisibility.Disabled)
				return BarItemVisibility.Never;
			else
				return BarItemVisibility.Always;
		}
		void pc_SelectedPageChanged(object sender, PageEventArgs e) {
			UpdatePreviewStatusPanels();
		}
		void UpdatePreviewStatusPanels() {
			// SelectedPageIndex is zero-based, so one is added for display. Without a control or
			// printing system the panels show 100%, the localized "no page" text and a count of 0.
			if(printControl != null && printControl.PrintingSystem != null)
				UpdatePreviewStatusPanels(printControl.Zoom, printControl.SelectedPageIndex + 1, printControl.PrintingSystem.Document.PageCount);
			else
				UpdatePreviewStatusPanels(1, -1, 0);
		}
		void UpdatePreviewStatusPanels(float zoom, int pageNo, int pageCount) {
			SetPanelText(PanelZoomFactor, String.Format(ZoomStringFormat, zoom * 100));
			// Zero or negative page numbers, such as the -1 from the detached case, show the
			// localized placeholder.
			string pageNoString = pageNo > 0? Convert.ToString(pageNo): PreviewLocalizer.GetString(PreviewStringId.SB_PageNone);
			SetPanelText(PanelCurrentPageNo, pageNoString);
			SetPanelText(PanelTotalPageNo, Convert.ToString(pageCount));
		}
		void SetPanelText(PrintPreviewStaticItem barItem, string text) {
			if(barItem != null) {
				// Keeps the label before the first ':' and replaces the rest. For example, "Page:
				// 3" with "4" becomes "Page: 4". A caption that is empty or starts with ':' is
				// left unchanged.
				string[] strings = barItem.Caption.Split(new char[] { ':' });
				if(strings.Length > 0 && strings[0].Length > 0)
					barItem.Caption = strings[0] + ": " + text;
			}
		}
		/// <summary>
		/// Matches panels on their Type string rather than their name; unmatched IDs get
		/// dummyBarItem.
		/// </summary>
		PrintPreviewStaticItem GetPanelByID(string panelID) {
			foreach(BarItem item in Items) {
				PrintPreviewStaticItem panel = item as PrintPreviewStaticItem;
				if(panel != null && panel.Type == panelID) return panel;
			}
			return dummyBarItem;
		}
	}
}
