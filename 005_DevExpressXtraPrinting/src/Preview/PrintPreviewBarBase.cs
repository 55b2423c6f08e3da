/*
 * A Windows Forms toolbar that mirrors the command state of an attached PrintControl and turns
 * button clicks into printing-system commands for it. InitButtons builds the buttons, each tagged
 * with a command. GetButtonByCommand finds them by that command and falls back to a detached
 * placeholder, so callers never receive null. Three drop-down menus (export, send, zoom) each keep
 * one checked item, which decides what the main part of their drop-down button runs. Setting
 * PrintControl subscribes to its command, document and zoom events. Each command change re-reads
 * the command set, updates button and menu visibility and enablement, reattaches the drop-down
 * menus and then adjusts separators.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.Native;
using DevExpress.Utils.Controls;
using DevExpress.XtraPrinting.Localization;
using System.Reflection;

namespace DevExpress.XtraPrinting.Preview {
	[
	ToolboxItem(false),
	Designer("DevExpress.XtraPrinting.Design.PrintPreviewBarDesigner,DevExpress.XtraPrinting.v6.3.Design"),
	ToolboxBitmap(typeof(PSBitmapCreator), "Bitmaps.PrintPreviewBar.bmp")
	]
	public class PrintPreviewBarBase : ToolBar, IPrintPreviewControl {
		/// <summary>
		/// Used by GetCommands whenever no printing system is reachable, so UpdateCommands still
		/// has a command list to apply while the bar is unattached.
		/// </summary>
		static CommandSet defaultCommandSet = new CommandSet(PSCommandHelper.GetCommands(), false);
		static PrintPreviewBarBase() {
		}

		/// <summary>
		/// Redeclared so the designer treats Flat as the default, matching the value
		/// InitializeComponent assigns.
		/// </summary>
		[DefaultValue(ToolBarAppearance.Flat), Category("Behavior"), Localizable(true)]
		public new ToolBarAppearance Appearance { get { return base.Appearance; } set { base.Appearance = value; } }
		[DefaultValue(null), Category("Print Preview")]
		public PrintControl PrintControl {
			get { return printControl; }
			// The old control is unsubscribed before the field is replaced, so its events stop
			// reaching this bar. Assigning the same control again removes and re-adds the handlers
			// rather than doubling them. A refresh follows in every case, including null.
			set {
				if (printControl != null) UnsubscribeEvents(printControl);
				printControl = value;
				if(printControl != null) SubscribeEvents(printControl);
				UpdateCommands(GetCommands());
			}
		}
		/// <summary>
		/// Null whenever no control is attached; GetCommands, IsCommandEnabled and UpdateCommands
		/// use this to choose between the default command set and the live one.
		/// </summary>
		internal PrintingSystem PrintingSystem { get { return printControl == null ? null : printControl.PrintingSystem; } }
		#region Buttons
		/// <summary>
		/// Returned by GetButtonByCommand when no button carries a command. It is never added to
		/// Buttons, so writes to it (tooltips before InitButtons, updates for commands without a
		/// button) change nothing on screen.
		/// </summary>
		PrintPreviewBarButton dummyButton = new PrintPreviewBarButton();
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonHandTool { get { return GetButtonByCommand(PrintingSystemCommand.HandTool); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonCustomize { get { return GetButtonByCommand(PrintingSystemCommand.Customize); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonPrint { get { return GetButtonByCommand(PrintingSystemCommand.Print); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonPrintDirect { get { return GetButtonByCommand(PrintingSystemCommand.PrintDirect); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonPageSetup { get { return GetButtonByCommand(PrintingSystemCommand.PageSetup); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonEditPageHF { get { return GetButtonByCommand(PrintingSystemCommand.EditPageHF); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonMagnifier { get { return GetButtonByCommand(PrintingSystemCommand.Magnifier); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonZoomIn { get { return GetButtonByCommand(PrintingSystemCommand.ZoomIn); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonZoomOut { get { return GetButtonByCommand(PrintingSystemCommand.ZoomOut); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonZoom { get { return GetButtonByCommand(PrintingSystemCommand.Zoom); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonShowFirstPage { get { return GetButtonByCommand(PrintingSystemCommand.ShowFirstPage); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonShowPrevPage { get { return GetButtonByCommand(PrintingSystemCommand.ShowPrevPage); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonShowNextPage { get { return GetButtonByCommand(PrintingSystemCommand.ShowNextPage); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonShowLastPage { get { return GetButtonByCommand(PrintingSystemCommand.ShowLastPage); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonMultiplePages { get { return GetButtonByCommand(PrintingSystemCommand.MultiplePages); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonBackground { get { return GetButtonByCommand(PrintingSystemCommand.Background); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonClosePreview { get { return GetButtonByCommand(PrintingSystemCommand.ClosePreview); } } 
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonExportDocument { get { return GetButtonByCommand(PrintingSystemCommand.ExportFile); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonSendDocument { get { return GetButtonByCommand(PrintingSystemCommand.SendFile); } } 
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonFind { get { return GetButtonByCommand(PrintingSystemCommand.Find); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonDocumentMap { get { return GetButtonByCommand(PrintingSystemCommand.DocumentMap); } }
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public PrintPreviewBarButton ButtonWatermark { get { return GetButtonByCommand(PrintingSystemCommand.Watermark); } }
		#endregion
		#region Obsolete
		[Obsolete("You should use the 'ButtonShowNextPage' property")]
		ToolBarButton btnNextPage = new ToolBarButton();
		[Obsolete("You should use the 'ButtonZoom' property")]
		ToolBarButton btnZoom = new ToolBarButton();
		[Obsolete("You should use the 'ButtonMultiplePage' property")]
		ToolBarButton btnMultiplePage = new ToolBarButton();
		[Obsolete("You should use the 'ButtonZoomIn' property")]
		ToolBarButton btnZoomIn = new ToolBarButton();
		[Obsolete("You should use the 'ButtonZoomOut' property")]
		ToolBarButton btnZoomOut = new ToolBarButton();
		[Obsolete("You should use the 'ButtonShowLastPage' property")]
		ToolBarButton btnLastPage = new ToolBarButton();
		[Obsolete("You should use the 'ButtonShowPrevPage' property")]
		ToolBarButton btnPrevPage = new ToolBarButton();
		[Obsolete("You should use the 'ButtonShowFirstPage' property")]
		ToolBarButton btnFirstPage = new ToolBarButton();
		[Obsolete("You should use the 'ButtonPrint' property")]
		ToolBarButton btnPrint = new ToolBarButton();
		[Obsolete("You should use the 'ButtonPageSetup' property")]
		ToolBarButton btnPageSetup = new ToolBarButton();
		[Obsolete("You should use the 'ButtonMagnifier' property")]
		ToolBarButton btnMagnifier = new ToolBarButton();
		[Obsolete("You should use with 'ButtonPrintDirect' property")]
		ToolBarButton btnPrintDirect = new ToolBarButton();
		[Obsolete("You should use the 'ButtonClosePreview' property")]
		ToolBarButton btnClosePreview = new ToolBarButton();
		[Obsolete("You should use the 'ButtonBackground' property")]
		ToolBarButton btnBackgr = new ToolBarButton();
		[Obsolete("You should use the 'ButtonEditPageHF' property")]
		ToolBarButton btnHeaderFooter = new ToolBarButton();
		[Obsolete("You should use the 'ButtonCustomize' property")]
		ToolBarButton btnCustomize = new ToolBarButton();
		[Obsolete("You should use the 'AdjustSeparatorVisibility' method"), EditorBrowsable(EditorBrowsableState.Never)]
		public ToolBarButton GetPrevSeparator(ToolBarButton button) {
			// Walks backward from the button before the given one and returns the first separator.
			// The loop stops before index 0. A button not in Buttons gives IndexOf -1, so the loop
			// does not run and null is returned.
			int index = Buttons.IndexOf(button) - 1;
			for(int i = index; i > 0; i--) {
				if(Buttons[i].Style == ToolBarButtonStyle.Separator) return Buttons[i];
			}
			return null;
		}
		[Obsolete("You should use the 'AdjustSeparatorVisibility' method"), EditorBrowsable(EditorBrowsableState.Never)]
		public ToolBarButton GetNextSeparator(ToolBarButton button) {
			// Walks forward from the button after the given one. A button not in Buttons gives
			// IndexOf -1, so the scan starts at index 0 and covers the whole toolbar.
			int index = Buttons.IndexOf(button) + 1;
			for(int i = index; i < Buttons.Count; i++) {
				if(Buttons[i].Style == ToolBarButtonStyle.Separator) return Buttons[i];
			}
			return null;
		}
		#endregion
		public PrintPreviewBarBase() {
			InitializeComponent();
			// The export and send menus share HandleExportEvent; ContextMenuEx wires it to every
			// item's Click.
			exportMenu = new ContextMenuEx(new MenuItem[] {
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_PdfDocument), PrintingSystemCommand.ExportPdf),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_HtmDocument), PrintingSystemCommand.ExportHtm),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_TxtDocument), PrintingSystemCommand.ExportTxt),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_CsvDocument), PrintingSystemCommand.ExportCsv),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_MhtDocument), PrintingSystemCommand.ExportMht),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_XlsDocument), PrintingSystemCommand.ExportXls),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_RtfDocument), PrintingSystemCommand.ExportRtf),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_GraphicDocument), PrintingSystemCommand.ExportGraphic)
			}, new EventHandler(HandleExportEvent));
			// The checked item is what HandleButtonClick runs when the main part of the export
			// button is clicked, so PDF is the format until the user picks another.
			exportMenu[PrintingSystemCommand.ExportPdf].Checked = true;
			sendMenu = new ContextMenuEx(new MenuItem[] {
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_PdfDocument), PrintingSystemCommand.SendPdf),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_TxtDocument), PrintingSystemCommand.SendTxt),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_CsvDocument), PrintingSystemCommand.SendCsv),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_MhtDocument), PrintingSystemCommand.SendMht),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_XlsDocument), PrintingSystemCommand.SendXls),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_RtfDocument), PrintingSystemCommand.SendRtf),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_GraphicDocument), PrintingSystemCommand.SendGraphic)
			}, new EventHandler(HandleExportEvent));
			sendMenu[PrintingSystemCommand.SendPdf].Checked = true;
			// Every percent item carries the Zoom command, and its text is parsed later by
			// GetZoomValue. The two width items must stay last, because pc_ZoomChanged selects
			// them by position (Count - 2 and Count - 1) and leaves them out of its
			// nearest-percent search.
			zoomMenu = new ContextMenuEx(new MenuItem[] {
				new CommandMenuItem("500%", PrintingSystemCommand.Zoom),
				new CommandMenuItem("200%", PrintingSystemCommand.Zoom),
				new CommandMenuItem("150%", PrintingSystemCommand.Zoom),
				new CommandMenuItem("100%", PrintingSystemCommand.Zoom, true),
				new CommandMenuItem("75%", PrintingSystemCommand.Zoom),
				new CommandMenuItem("50%", PrintingSystemCommand.Zoom),
				new CommandMenuItem("25%", PrintingSystemCommand.Zoom),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_ZoomPageWidth), PrintingSystemCommand.ZoomToPageWidth),
				new CommandMenuItem(PreviewLocalizer.GetString(PreviewStringId.MenuItem_ZoomTextWidth), PrintingSystemCommand.ZoomToTextWidth)
			}, new EventHandler(HandleZoomMenuEvent));
			// The ImageIndex values assigned in InitButtons are positions in this image strip.
			ImageHelper.FillImageListFromResources(imageList, "Images.PrintPreviewBar.bmp", Assembly.GetExecutingAssembly());
		}
		public void AdjustSeparatorVisibility() {
			// Called at the end of UpdateCommands, after button visibility has changed.
			new ToolbarSeparatorAdjuster().Adjust(Buttons);
		}
		/// <summary>
		/// Disposing the menus detaches their click handlers. Unsubscribing from the control stops
		/// its later events from calling into this disposed bar.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(components != null)
					components.Dispose();
				if(exportMenu != null) {
					exportMenu.Dispose();
					exportMenu = null;
				}
				if(sendMenu != null) {
					sendMenu.Dispose();
					sendMenu = null;
				}
				if(zoomMenu != null) {
					zoomMenu.Dispose();
					zoomMenu = null;
				}
				if(printControl != null) {
					UnsubscribeEvents(printControl);
					printControl = null;
				}
			}
			base.Dispose(disposing);
		}
		void SubscribeEvents(PrintControl pc) {
			pc.CommandChanged += new EventHandler(pc_CommandChanged);
			pc.DocumentChanged += new EventHandler(pc_DocumentChanged);
			pc.ZoomChanged += new EventHandler(pc_ZoomChanged);
		}
		void UnsubscribeEvents(PrintControl pc) {
			// Removing a freshly created delegate works because delegate equality compares target
			// and method, not instance.
			pc.CommandChanged -= new EventHandler(pc_CommandChanged);
			pc.DocumentChanged -= new EventHandler(pc_DocumentChanged);
			pc.ZoomChanged -= new EventHandler(pc_ZoomChanged);
		}
		/// <summary>
		/// The image list is owned by components, so disposing components in Dispose also releases
		/// it. Magenta pixels in the bitmaps are drawn as transparent.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.TransparentColor = System.Drawing.Color.Magenta;
			this.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.ButtonSize = new System.Drawing.Size(16, 16);
			this.ImageList = this.imageList;
			this.Size = new System.Drawing.Size(448, 19);
		}
		/// <summary>
		/// Returns the first match. Separators and other plain ToolBarButtons fail the cast and are
		/// skipped.
		/// </summary>
		PrintPreviewBarButton GetButtonByCommand(PrintingSystemCommand btnCommand) {
			for(int i = 0; Buttons.Count > i; i++) {
				PrintPreviewBarButton b = Buttons[i] as PrintPreviewBarButton;
				if(b != null && b.Command == btnCommand) return b;
			}
			return dummyButton;
		}
		/// <summary>
		/// Searches the export menu first, then the send menu, and returns null when neither has
		/// the command. The zoom menu is not searched, so UpdateCommands never changes zoom items.
		/// </summary>
		MenuItem GetMenuItemByCommand(PrintingSystemCommand itemCommand) {
			MenuItem item = exportMenu[itemCommand];
			if(item != null) return item;
			return sendMenu[itemCommand];
		}
		#region ToolbarButtonsOperation
		/// <summary>
		/// Discards and rebuilds every button. Most start disabled, and Find, Customize and
		/// EditPageHF start hidden. Nothing is enabled until the next UpdateCommands, which runs
		/// when PrintControl is set, visibility changes or the control reports a command change.
		/// </summary>
		public void InitButtons() {
			Buttons.Clear();
			ToolBarButton btnHandTool = new PrintPreviewBarButton(PrintingSystemCommand.HandTool);
			btnHandTool.Enabled = false;
			// Image indices refer to positions in the strip loaded by the constructor.
			btnHandTool.ImageIndex = 16;
			btnHandTool.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			ToolBarButton btnMap = new PrintPreviewBarButton(PrintingSystemCommand.DocumentMap);
			btnMap.Enabled = false;
			btnMap.ImageIndex = 19;
			btnMap.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			ToolBarButton btnSearch = new PrintPreviewBarButton(PrintingSystemCommand.Find);
			btnSearch.Enabled = false;
			btnSearch.Visible = false;
			btnSearch.ImageIndex = 20;
			// Separators are plain ToolBarButtons, so GetButtonByCommand never returns them.
			ToolBarButton btnSeparator1 = new ToolBarButton();
			btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			ToolBarButton btnCustomize = new PrintPreviewBarButton(PrintingSystemCommand.Customize);
			btnCustomize.ImageIndex = 14;
			btnCustomize.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			btnCustomize.Visible = false;
			ToolBarButton btnPrint = new PrintPreviewBarButton(PrintingSystemCommand.Print);
			btnPrint.Enabled = false;
			btnPrint.ImageIndex = 0;
			btnPrint.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			ToolBarButton btnPrintDirect = new PrintPreviewBarButton(PrintingSystemCommand.PrintDirect);
			btnPrintDirect.Enabled = false;
			btnPrintDirect.ImageIndex = 1;
			ToolBarButton btnPageSetup = new PrintPreviewBarButton(PrintingSystemCommand.PageSetup);
			btnPageSetup.Enabled = false;
			btnPageSetup.ImageIndex = 2;
			btnPageSetup.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			ToolBarButton btnHeaderFooter = new PrintPreviewBarButton(PrintingSystemCommand.EditPageHF);
			btnHeaderFooter.ImageIndex = 15;
			btnHeaderFooter.Visible = false;
			ToolBarButton btnSeparator2 = new ToolBarButton();
			btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			ToolBarButton btnMagnifier = new PrintPreviewBarButton(PrintingSystemCommand.Magnifier);
			btnMagnifier.Enabled = false;
			btnMagnifier.ImageIndex = 3;
			btnMagnifier.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			ToolBarButton btnZoomIn = new PrintPreviewBarButton(PrintingSystemCommand.ZoomIn);
			btnZoomIn.Enabled = false;
			btnZoomIn.ImageIndex = 4;
			ToolBarButton btnZoomOut = new PrintPreviewBarButton(PrintingSystemCommand.ZoomOut);
			btnZoomOut.Enabled = false;
			btnZoomOut.ImageIndex = 5;
			ToolBarButton btnZoom = new PrintPreviewBarButton(PrintingSystemCommand.Zoom);
			btnZoom.Enabled = false;
			btnZoom.ImageIndex = 6;
			// The zoom menu is attached later by UpdateContextMenu; a new button has no
			// DropDownMenu.
			btnZoom.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			ToolBarButton btnSeparator3 = new ToolBarButton();
			btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			ToolBarButton btnFirstPage = new PrintPreviewBarButton(PrintingSystemCommand.ShowFirstPage);
			btnFirstPage.Enabled = false;
			btnFirstPage.ImageIndex = 7;
			ToolBarButton btnPrevPage = new PrintPreviewBarButton(PrintingSystemCommand.ShowPrevPage);
			btnPrevPage.Enabled = false;
			btnPrevPage.ImageIndex = 8;
			ToolBarButton btnNextPage = new PrintPreviewBarButton(PrintingSystemCommand.ShowNextPage);
			btnNextPage.Enabled = false;
			btnNextPage.ImageIndex = 9;
			ToolBarButton btnLastPage = new PrintPreviewBarButton(PrintingSystemCommand.ShowLastPage);
			btnLastPage.Enabled = false;
			btnLastPage.ImageIndex = 10;
			ToolBarButton btnSeparator4 = new ToolBarButton();
			btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			ToolBarButton btnMultiplePage = new PrintPreviewBarButton(PrintingSystemCommand.MultiplePages);
			btnMultiplePage.Enabled = false;
			btnMultiplePage.ImageIndex = 11;
			btnMultiplePage.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			ToolBarButton btnBackgr = new PrintPreviewBarButton(PrintingSystemCommand.Background);
			btnBackgr.Enabled = false;
			btnBackgr.ImageIndex = 12;
			btnBackgr.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			ToolBarButton btnWatermark = new PrintPreviewBarButton(PrintingSystemCommand.Watermark);
			btnWatermark.Enabled = false;
			btnWatermark.ImageIndex = 21;
			ToolBarButton btnSeparator5 = new ToolBarButton();
			btnSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			ToolBarButton btnExport = new PrintPreviewBarButton(PrintingSystemCommand.ExportFile);
			btnExport.Enabled = false;
			btnExport.ImageIndex = 18;
			btnExport.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			ToolBarButton btnSend = new PrintPreviewBarButton(PrintingSystemCommand.SendFile);
			btnSend.Enabled = false;
			btnSend.ImageIndex = 17;
			btnSend.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			ToolBarButton btnSeparator6 = new ToolBarButton();
			btnSeparator6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			ToolBarButton btnClose = new PrintPreviewBarButton(PrintingSystemCommand.ClosePreview);
			btnClose.Enabled = false;
			btnClose.ImageIndex = 13;
			// Display order comes from this array, not from the order the buttons were declared
			// above.
			Buttons.AddRange(new ToolBarButton[] {
													btnMap,
													btnSearch,
													btnHandTool,
													btnSeparator1,
													btnCustomize,
													btnPrint,
													btnPrintDirect,
													btnPageSetup,
													btnHeaderFooter,
													btnSeparator2,
													btnMagnifier,
													btnZoomIn,
													btnZoomOut,
													btnZoom,
													btnSeparator3,
													btnFirstPage,
													btnPrevPage,
													btnNextPage,
													btnLastPage,
													btnSeparator4,
													btnMultiplePage,
													btnBackgr,
													btnWatermark,
													btnSeparator5,
													btnExport,
													btnSend,
													btnSeparator6,
													btnClose
												});
			// Must run after AddRange. Before that, every button property resolves to the
			// placeholder and the tooltips would be lost.
			LocalizeToolTips();
		}
		/// <summary>
		/// Internal and repeatable, so the tooltip text can be read again from the localizer
		/// without rebuilding the buttons.
		/// </summary>
		internal void LocalizeToolTips() {
			ButtonDocumentMap.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Map);
			ButtonFind.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Search);
			ButtonHandTool.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_HandTool);
			ButtonCustomize.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Customize);
			ButtonPrint.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Print);
			ButtonPrintDirect.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_PrintDirect);
			ButtonPageSetup.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_PageSetup);
			ButtonEditPageHF.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_EditPageHF);
			ButtonMagnifier.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Magnifier);
			ButtonZoomIn.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_ZoomIn);
			ButtonZoomOut.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_ZoomOut);
			ButtonZoom.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Zoom);
			ButtonShowFirstPage.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_FirstPage);
			ButtonShowNextPage.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_NextPage);
			ButtonShowPrevPage.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_PreviousPage);
			ButtonShowLastPage.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_LastPage);
			ButtonMultiplePages.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_MultiplePages);
			ButtonBackground.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Backgr);
			ButtonWatermark.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Watermark);
			ButtonExportDocument.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Export);
			ButtonSendDocument.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Send);
			ButtonClosePreview.ToolTipText = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Close);
		}
		#endregion
		#region Events
		protected override void OnButtonClick(ToolBarButtonClickEventArgs e) {
			// The base call raises the public ButtonClick event before the command is dispatched.
			base.OnButtonClick(e);
			HandleButtonClick(e.Button as PrintPreviewBarButton);
		}
		protected virtual void HandleButtonClick(PrintPreviewBarButton btn) {
			// Buttons that are not PrintPreviewBarButtons (separators) and clicks made while no
			// control is attached do nothing.
			if(btn == null || printControl == null) return;
			PrintingSystemCommand cmd = btn.Command;
			switch (cmd) {
				// Customize, Print, PageSetup and Background are toggle buttons in InitButtons.
				// Releasing them right after the command runs makes them behave as push buttons.
				case PrintingSystemCommand.Customize: 
				case PrintingSystemCommand.Print: 
				case PrintingSystemCommand.PageSetup: 
				case PrintingSystemCommand.EditPageHF: 
				case PrintingSystemCommand.Background: 
					printControl.ExecCommand(cmd);
					btn.Pushed = false;
					break;
				// The main part of Send and Export runs the format last checked in its menu, not a
				// generic command; with no checked item nothing runs.
				case PrintingSystemCommand.SendFile:
					CommandMenuItem item = sendMenu.CheckedItem;
					if(item != null) printControl.ExecCommand(item.Command);
					break;
				case PrintingSystemCommand.ExportFile:
					 CommandMenuItem citem = exportMenu.CheckedItem;
					if(citem != null) printControl.ExecCommand(citem.Command);
					break;
				// Magnifier and hand tool exclude each other: pushing one releases the other. The
				// clicked button's new pushed state is passed as the command argument.
				case PrintingSystemCommand.Magnifier:
					ButtonHandTool.Pushed = false;
					printControl.ExecCommand(cmd, new object[] { btn.Pushed });
					break;
				case PrintingSystemCommand.HandTool:
					ButtonMagnifier.Pushed = false;
					printControl.ExecCommand(cmd, new object[] { btn.Pushed });
					break;
				case PrintingSystemCommand.DocumentMap:
					printControl.ExecCommand(cmd, new object[] { btn.Pushed });
					break;
				case PrintingSystemCommand.MultiplePages:
					// Passes the button's bounds converted to screen coordinates, together with
					// the button itself, as command arguments.
					printControl.ExecCommand(cmd, new object[] { base.RectangleToScreen(btn.Rectangle), btn});
					break;
				case PrintingSystemCommand.Zoom: 
					// The main part of the zoom button reapplies whichever zoom item is currently
					// checked.
					ExecZoomCommand(zoomMenu.CheckedItem);
					break;
				default:
					printControl.ExecCommand(cmd);
					break;
			}
		}
		void HandleZoomMenuEvent(object sender, EventArgs e) {
			// Moves the check to the clicked item before running it, so a later click on the main
			// zoom button repeats this choice.
			UncheckItems(zoomMenu.MenuItems, sender as MenuItem);
			ExecZoomCommand(sender as CommandMenuItem);
		}
		void ExecZoomCommand(CommandMenuItem item) {
			if(item == null) return;
			// A percent item runs Zoom with a factor, e.g. "150%" gives 150 and then 1.5f. The
			// width items run their own command with no argument. A zero parse result sends
			// nothing.
			if(item.Command == PrintingSystemCommand.Zoom) {
				int zoom = GetZoomValue(item.Text);
				if(zoom > 0)  printControl.ExecCommand(PrintingSystemCommand.Zoom, new object[] { ((float)zoom) / 100 });
			}
			else
				printControl.ExecCommand(item.Command);
		}
		int GetZoomValue(string s) {
			// Splitting "75%" on '%' gives "75" and an empty string; the first part is converted,
			// giving 75. Text without a whole number before the first '%' makes Convert.ToInt32
			// throw, so only the percent items are passed here.
			string[] arr = s.Split(new char[] { '%' });
			if(arr.Length <= 0)  return -1;
			return Convert.ToInt32(arr[0]);
		}
		void HandleExportEvent(object sender, EventArgs e) {
			// The same handler serves the export and send menus. item.Parent is the owning menu,
			// so only that menu's check moves. The format then runs at once and is remembered for
			// the main button.
			CommandMenuItem item = sender as CommandMenuItem;
			if(item != null) {
				UncheckItems(item.Parent.MenuItems, item);
				if(printControl != null) printControl.ExecCommand(item.Command);
			}
		}
		void UncheckItems(Menu.MenuItemCollection items, MenuItem exeptItem) {
			// Clears every item and then checks the given one, leaving the single checked item
			// that ContextMenuEx.CheckedItem returns.
			foreach(MenuItem item in items) {
				item.Checked = false;
			}
			exeptItem.Checked = true;
		}
		/// <summary>
		/// Moves the zoom menu's check to match the control after its zoom changes. Page width and
		/// text width map to the last two items by position. Other view modes than those listed
		/// leave the check unchanged.
		/// </summary>
		void pc_ZoomChanged(object sender, EventArgs e) {
			if(printControl.ViewMode == PageViewModes.PageWidth) {
				UncheckItems(zoomMenu.MenuItems, (zoomMenu.MenuItems[zoomMenu.MenuItems.Count - 2]));
				return;
			}
			if(printControl.ViewMode == PageViewModes.TextWidth) {
				UncheckItems(zoomMenu.MenuItems, (zoomMenu.MenuItems[zoomMenu.MenuItems.Count - 1]));
				return;
			}
			if(printControl.ViewMode == PageViewModes.Simple || printControl.ViewMode == PageViewModes.RowColumn) {
				// Finds the percent item nearest to the current zoom. For Zoom 0.9 this gives 90,
				// and the differences for 500, 200, 150, 100, 75, 50 and 25 are 410, 110, 60, 10,
				// 15, 40 and 65, so 100% is checked. The strict comparison lets the earlier,
				// larger item win a tie.
				int zoom = Convert.ToInt32(printControl.Zoom*100);
				int index = -1;
				int dif = int.MaxValue;
				for(int i = 0; i < zoomMenu.MenuItems.Count - 2; i++) {
					int currentDif = Math.Abs(GetZoomValue(zoomMenu.MenuItems[i].Text) - zoom);
					if(currentDif < dif) {
						dif = currentDif;
						index = i;
					}
				}
				if(index >= 0 && index < zoomMenu.MenuItems.Count) {
					UncheckItems(zoomMenu.MenuItems, zoomMenu.MenuItems[index]);
				}
			}
		}
		void pc_CommandChanged(object sender, EventArgs e) {
			// Any command state change refreshes all buttons and menu items from the full command
			// list.
			UpdateCommands(GetCommands());
		}
		void pc_DocumentChanged(object sender, EventArgs e) {
			// Only while the map button is visible: its pushed state is set from the control's
			// DocumentMapVisible. The DocumentMap command is then re-sent with that state through
			// the normal click path, which also returns early when no control is attached.
			if(ButtonDocumentMap.Visible) {
				if(printControl != null) ButtonDocumentMap.Pushed = printControl.DocumentMapVisible;
				HandleButtonClick(ButtonDocumentMap);
			}
		}
		#endregion
		#region Update buttons
		CommandSetItem[] GetCommands() { 
			// Without a printing system the default set supplies the commands, so each button's
			// enablement comes from the default items alone.
			if(PrintingSystem == null) return defaultCommandSet.GetAllCommands();
			return PrintingSystem.CommandSet.GetAllCommands();
		}
		bool IsCommandEnabled(CommandSetItem item) {
			// PrintingSystem is non-null only while printControl is non-null, so the call is
			// reached only with a control. SendFile and ExportFile skip the CanExecCommand check,
			// which leaves those drop-down buttons dependent only on the item's Enabled flag.
			if(PrintingSystem != null) return item.Enabled && (printControl.CanExecCommand(item.Command) || item.Command == PrintingSystemCommand.SendFile || item.Command == PrintingSystemCommand.ExportFile);
			return item.Enabled;
		}
		protected override void OnVisibleChanged(EventArgs e) {
			base.OnVisibleChanged(e);
			// Refreshes whenever the bar is shown or hidden, picking up changes made while it was
			// not visible.
			UpdateCommands(GetCommands());
		}
		void UpdateCommands(CommandSetItem[] items) {
			// Returns early until InitButtons has populated the toolbar.
			if(Buttons.Count == 0) return;
			foreach(CommandSetItem item in items) {
				// Never null; commands without a button update the placeholder instead. Visibility
				// is changed only when a printing system exists, otherwise it stays as InitButtons
				// left it.
				ToolBarButton btn = GetButtonByCommand(item.Command);
				if(btn != null) {
					if(PrintingSystem != null) btn.Visible = PrintingSystem.CommandSet.GetCommandVisibility(item.Command, CommandVisibility.Toolbar);
					btn.Enabled = IsCommandEnabled(item);
				}
				// Export and send menu items follow their commands' toolbar visibility and the
				// same enablement rule as buttons.
				MenuItem menu = GetMenuItemByCommand(item.Command); 
				if(menu != null) {
					if(PrintingSystem != null) menu.Visible = PrintingSystem.CommandSet.GetCommandVisibility(item.Command, CommandVisibility.Toolbar);
					menu.Enabled = IsCommandEnabled(item);
				}
			}
			// Menus are reattached before separators are adjusted; InitButtons creates drop-down
			// buttons without menus, so this is where they receive them.
			UpdateContextMenu();
			AdjustSeparatorVisibility();
		}
		#endregion
		#region Contetx menu
		/// <summary>
		/// A menu item that carries the command it runs. The three-argument constructor sets the
		/// initial check state.
		/// </summary>
		class CommandMenuItem : MenuItem {
			PrintingSystemCommand command;
			public PrintingSystemCommand Command { get { return command; } }
			public CommandMenuItem(string text, PrintingSystemCommand command) : this(text, command, false) {}
			public CommandMenuItem(string text, PrintingSystemCommand command, bool check) : base(text) {
				this.command = command;
				Checked = check;
			}
		}
		/// <summary>
		/// Keeps the handler it attaches to every item so Dispose can detach the same delegate. The
		/// indexer and CheckedItem return null when no item matches.
		/// </summary>
		class ContextMenuEx : ContextMenu {
			public CommandMenuItem this[PrintingSystemCommand command] { get { return GetItemByCommand(command); } }
			public CommandMenuItem CheckedItem { get { return GetCheckedItem(); } }
			EventHandler handler = null;
			public ContextMenuEx(MenuItem[] items, EventHandler handler) {
				this.handler = handler;
				MenuItems.AddRange(items);
				foreach(MenuItem item in MenuItems) {
					item.Click += handler;
				}
			}
			CommandMenuItem GetItemByCommand(PrintingSystemCommand command) {
				// The loop casts each item to CommandMenuItem; every menu built in the constructor
				// holds only those. In the zoom menu several items share Zoom, and the first one
				// (500%) is returned.
				foreach(CommandMenuItem item in MenuItems) {
					if(object.Equals(item.Command, command)) return item;
				}
				return null;
			}
			CommandMenuItem GetCheckedItem() {
				// Returns the first checked item; UncheckItems keeps at most one checked per menu.
				foreach(CommandMenuItem item in MenuItems) {
					if(item.Checked) return item;
				}
				return null;
			}
			protected override void Dispose(bool disposing) {
				// Handlers are removed before the base dispose releases the items.
				foreach(MenuItem item in MenuItems) {
					item.Click -= handler;
				}
				base.Dispose (disposing);
			}
		}
		ContextMenuEx exportMenu;
		ContextMenuEx sendMenu;
		ContextMenuEx zoomMenu;
		/// <summary>
		/// Attaches each menu to its drop-down button. When a button is absent, the placeholder
		/// receives the menu.
		/// </summary>
		void UpdateContextMenu() {
			UpdateContextMenu(ButtonZoom, zoomMenu);
			UpdateContextMenu(ButtonExportDocument, exportMenu);
			UpdateContextMenu(ButtonSendDocument, sendMenu);
		}
		void UpdateContextMenu(ToolBarButton btn, Menu menu) {
			// Assigns only when the menu differs, so repeated refreshes leave an attached menu
			// untouched.
			if(!object.Equals(btn.DropDownMenu, menu)) btn.DropDownMenu = menu;
		}
		#endregion
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList;
		private PrintControl printControl;

		/// <summary>
		/// Hidden from the property grid and from designer serialization, so the image list
		/// assigned in InitializeComponent is not written into a hosting form's designer code.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new ImageList ImageList { get { return base.ImageList; } set { base.ImageList = value; } }
	}
}
