// Stand-in for DevExpress XtraPrinting (own code written from the callers: PrintBarManager).
using System;
using System.Globalization;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Shows the zoom factor of the print control; a typed percentage sets it.</summary>
    public class ZoomBarEditItem : BarEditItem
    {
        /// <summary>
        /// The print control whose zoom this item shows; the setter keeps the ZoomChanged
        /// subscription on whichever control is current.
        /// </summary>
        PrintControl printControl;

        /// <summary>
        /// When the in-place editor closes, whatever the user typed is applied, so a typed zoom
        /// takes effect on leaving the field.
        /// </summary>
        public ZoomBarEditItem()
        {
            HiddenEditor += delegate { ApplyText(); };
        }

        public PrintControl PrintControl
        {
            get { return printControl; }
            // Unsubscribes from the old control before switching, so the old control no longer
            // rewrites this item's text. Init then shows the new control's zoom at once, or empty
            // text when the value is null.
            set
            {
                if (printControl != null)
                    printControl.ZoomChanged -= OnZoomChanged;
                printControl = value;
                if (printControl != null)
                    printControl.ZoomChanged += OnZoomChanged;
                Init();
            }
        }

        public void Init()
        {
            // Zoom is a factor, so it is shown as a whole percentage: for example 0.754 gives
            // 75.4, formatted as "75%".
            EditValue = printControl == null ? string.Empty : string.Format(CultureInfo.CurrentCulture, "{0:0}%", printControl.Zoom * 100);
        }

        void OnZoomChanged(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>Applies a percentage typed into the item ("75", "75%").</summary>
        public void ApplyText()
        {
            float percent;
            // Removes every "%" sign and the surrounding spaces, so "75 %" becomes "75". A null
            // EditValue converts to an empty string, which then fails to parse.
            string text = Convert.ToString(EditValue, CultureInfo.CurrentCulture).Replace("%", "").Trim();
            // Parses with the current culture, so a German user may type "1,5". For example "150"
            // gives 150, sent as factor 1.5 through the Zoom command. Zero, negative or unparsable
            // text and a missing control change nothing.
            if (printControl != null && float.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out percent) && percent > 0)
                printControl.ExecCommand(PrintingSystemCommand.Zoom, new object[] { percent / 100f });
            // Always re-reads the control's zoom, so rejected input is replaced by the real value
            // rather than left in the field.
            Init();
        }
    }
}

namespace DevExpress.XtraPrinting.Preview.Native
{
    /// <summary>Puts the standard bars of a print preview on a PrintBarManager: toolbar, main menu and status bar.</summary>
    public class PrintBarManagerConfigurator
    {
        readonly PrintBarManager manager;
        /// <summary>
        /// Running item id shared by Button, CheckItem, SubItem, Panel and the zoom item; each
        /// takes the next value, and Configure finally stores it as MaxItemId.
        /// </summary>
        int id;

        public PrintBarManagerConfigurator(PrintBarManager manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Creates every item first and then links the same instances into the toolbar, the menus
        /// and the status bar. A command item linked in two places is one item. The id counter is a
        /// field and is never reset, so each call adds new bars and items with fresh ids.
        /// </summary>
        public void Configure()
        {
            Bar toolbar = new Bar { BarName = PreviewLocalizer.GetString(PreviewStringId.PreviewBar_Toolbar), Text = PreviewLocalizer.GetString(PreviewStringId.PreviewBar_Toolbar), DockStyle = BarDockStyle.Top, DockRow = 1 };
            Bar mainMenu = new Bar { BarName = PreviewLocalizer.GetString(PreviewStringId.PreviewBar_MainMenu), Text = PreviewLocalizer.GetString(PreviewStringId.PreviewBar_MainMenu), DockStyle = BarDockStyle.Top, DockRow = 0 };
            Bar statusBar = new Bar { BarName = PreviewLocalizer.GetString(PreviewStringId.PreviewBar_StatusBar), Text = PreviewLocalizer.GetString(PreviewStringId.PreviewBar_StatusBar), DockStyle = BarDockStyle.Bottom };
            toolbar.OptionsBar.DrawDragBorder = false;
            // DockRow orders the two top bars: the main menu in row 0 sits above the toolbar in
            // row 1.
            manager.Bars.AddRange(new[] { mainMenu, toolbar, statusBar });
            manager.PreviewBar = toolbar;

            PrintPreviewBarItem documentMap = Button(PrintingSystemCommand.DocumentMap, "Struktur", PreviewStringId.TB_TTip_Map);
            PrintPreviewBarItem print = Button(PrintingSystemCommand.Print, "Drucken", PreviewStringId.TB_TTip_Print);
            PrintPreviewBarItem printDirect = Button(PrintingSystemCommand.PrintDirect, "Sofort drucken", PreviewStringId.TB_TTip_PrintDirect);
            PrintPreviewBarItem pageSetup = Button(PrintingSystemCommand.PageSetup, "Seite einrichten", PreviewStringId.TB_TTip_PageSetup);
            PrintPreviewBarItem headerFooter = Button(PrintingSystemCommand.EditPageHF, "Kopf-/Fußzeile", PreviewStringId.TB_TTip_EditPageHF);
            PrintPreviewBarItem handTool = Button(PrintingSystemCommand.HandTool, "Hand", PreviewStringId.TB_TTip_HandTool);
            PrintPreviewBarItem magnifier = Button(PrintingSystemCommand.PageMagnifier, "Lupe", PreviewStringId.TB_TTip_Magnifier);
            // Check style lets these three stay pressed while their mode is active.
            documentMap.ButtonStyle = handTool.ButtonStyle = magnifier.ButtonStyle = BarButtonStyle.Check;
            PrintPreviewBarItem zoomOut = Button(PrintingSystemCommand.ZoomOut, "−", PreviewStringId.TB_TTip_ZoomOut);
            PrintPreviewBarItem zoomIn = Button(PrintingSystemCommand.ZoomIn, "+", PreviewStringId.TB_TTip_ZoomIn);
            PrintPreviewBarItem first = Button(PrintingSystemCommand.ShowFirstPage, "|◄", PreviewStringId.TB_TTip_FirstPage);
            PrintPreviewBarItem prev = Button(PrintingSystemCommand.ShowPrevPage, "◄", PreviewStringId.TB_TTip_PreviousPage);
            PrintPreviewBarItem next = Button(PrintingSystemCommand.ShowNextPage, "►", PreviewStringId.TB_TTip_NextPage);
            PrintPreviewBarItem last = Button(PrintingSystemCommand.ShowLastPage, "►|", PreviewStringId.TB_TTip_LastPage);
            PrintPreviewBarItem multiplePages = Button(PrintingSystemCommand.MultiplePages, "Mehrere Seiten", PreviewStringId.TB_TTip_MultiplePages);
            PrintPreviewBarItem fillBackground = Button(PrintingSystemCommand.FillBackground, "Hintergrund", PreviewStringId.TB_TTip_Backgr);
            PrintPreviewBarItem watermark = Button(PrintingSystemCommand.Watermark, "Wasserzeichen", PreviewStringId.TB_TTip_Watermark);
            PrintPreviewBarItem export = Button(PrintingSystemCommand.ExportFile, "Exportieren", PreviewStringId.TB_TTip_Export);
            PrintPreviewBarItem send = Button(PrintingSystemCommand.SendFile, "Senden", PreviewStringId.TB_TTip_Send);
            PrintPreviewBarItem close = Button(PrintingSystemCommand.ClosePreview, "Schließen", PreviewStringId.TB_TTip_Close);
            PrintPreviewBarItem continuous = Button(PrintingSystemCommand.Continuous, PreviewLocalizer.GetString(PreviewStringId.MenuItem_PageLayoutContinuous), PreviewStringId.MenuItem_PageLayoutContinuous);
            PrintPreviewBarItem facing = Button(PrintingSystemCommand.Facing, PreviewLocalizer.GetString(PreviewStringId.MenuItem_PageLayoutFacing), PreviewStringId.MenuItem_PageLayoutFacing);
            PrintPreviewBarItem background = Button(PrintingSystemCommand.Background, PreviewLocalizer.GetString(PreviewStringId.MenuItem_Background), PreviewStringId.TB_TTip_Backgr);

            // Built directly rather than through Button because it is an edit field. It still
            // takes the next id and is registered before the toolbar links it.
            ZoomBarEditItem zoom = new ZoomBarEditItem { Id = id++, Caption = "Zoom", Width = 60, Hint = PreviewLocalizer.GetString(PreviewStringId.TB_TTip_Zoom) };
            manager.Items.Add(zoom);
            manager.ZoomItem = zoom;

            PrintPreviewSubItem zoomMenu = SubItem(PrintingSystemCommand.Zoom, "Zoom");
            // Preset zoom levels for the Zoom submenu, from largest to smallest.
            foreach (int percent in new[] { 500, 200, 150, 100, 75, 50, 25, 10 })
            {
                PrintPreviewBarItem item = Button(PrintingSystemCommand.Zoom, percent + "%", PreviewStringId.TB_TTip_Zoom);
                // Each pass gets its own factor variable, so each click handler keeps its own
                // value: 75 gives 0.75.
                float factor = percent / 100f;
                item.ItemClick += delegate { if (manager.PrintControl != null) manager.PrintControl.Zoom = factor; };
                // Button set the Zoom command only while creating the item. Resetting it to None
                // leaves the click handler, which sets Zoom directly, as the only action.
                item.Command = PrintingSystemCommand.None;
                zoomMenu.AddItem(item);
            }
            // BeginGroup puts a separator between the fixed percentages and the fit-to-width and
            // whole-page entries.
            zoomMenu.AddItem(Button(PrintingSystemCommand.ZoomToPageWidth, PreviewLocalizer.GetString(PreviewStringId.MenuItem_ZoomPageWidth), PreviewStringId.MenuItem_ZoomPageWidth)).BeginGroup = true;
            zoomMenu.AddItem(Button(PrintingSystemCommand.ZoomToTextWidth, PreviewLocalizer.GetString(PreviewStringId.MenuItem_ZoomTextWidth), PreviewStringId.MenuItem_ZoomTextWidth));
            zoomMenu.AddItem(Button(PrintingSystemCommand.ZoomToWholePage, PreviewLocalizer.GetString(PreviewStringId.MenuItem_ZoomWholePage), PreviewStringId.MenuItem_ZoomWholePage));

            // One check item per export and send format. The returned items are not used here;
            // they are only registered in manager.Items.
            foreach (PrintingSystemCommand command in new[] {
                PrintingSystemCommand.ExportFileHtm, PrintingSystemCommand.ExportFileMht, PrintingSystemCommand.ExportFilePdf, PrintingSystemCommand.ExportFileRtf,
                PrintingSystemCommand.ExportFileTxt, PrintingSystemCommand.ExportFileXls, PrintingSystemCommand.ExportFileXml, PrintingSystemCommand.ExportFileGraphic,
                PrintingSystemCommand.SendFileHtm, PrintingSystemCommand.SendFileMht, PrintingSystemCommand.SendFilePdf, PrintingSystemCommand.SendFileRtf,
                PrintingSystemCommand.SendFileTxt, PrintingSystemCommand.SendFileXls, PrintingSystemCommand.SendFileGraphic })
                CheckItem(command);

            // The popup containers are stored on the manager and also used as drop-downs: the page
            // grid for multiple pages and the color picker for the background.
            manager.MultiplePagesControlContainer = new MultiplePagesControlContainer();
            manager.ColorPopupControlContainer = new ColorPopupControlContainer();
            multiplePages.DropDownControl = manager.MultiplePagesControlContainer;
            fillBackground.DropDownControl = manager.ColorPopupControlContainer;

            // The flag passed as true starts a new group on the toolbar, placing a separator
            // before that item.
            Link(toolbar, documentMap, false);
            Link(toolbar, print, true);
            Link(toolbar, printDirect, false);
            Link(toolbar, pageSetup, false);
            Link(toolbar, headerFooter, false);
            Link(toolbar, handTool, true);
            Link(toolbar, magnifier, false);
            Link(toolbar, zoomOut, true);
            Link(toolbar, zoom, false);
            Link(toolbar, zoomIn, false);
            Link(toolbar, first, true);
            Link(toolbar, prev, false);
            Link(toolbar, next, false);
            Link(toolbar, last, false);
            Link(toolbar, multiplePages, true);
            Link(toolbar, fillBackground, false);
            Link(toolbar, watermark, false);
            Link(toolbar, export, true);
            Link(toolbar, send, false);
            Link(toolbar, close, true);

            // The File menu reuses the toolbar's item instances, so a command has one item whether
            // it is shown on the toolbar or in the menu.
            BarSubItem file = SubItem(PrintingSystemCommand.None, PreviewLocalizer.GetString(PreviewStringId.MenuItem_File));
            file.AddItem(pageSetup);
            file.AddItem(print);
            file.AddItem(printDirect);
            file.AddItem(export).BeginGroup = true;
            file.AddItem(close).BeginGroup = true;
            BarSubItem view = SubItem(PrintingSystemCommand.None, PreviewLocalizer.GetString(PreviewStringId.MenuItem_View));
            BarSubItem pageLayout = SubItem(PrintingSystemCommand.None, PreviewLocalizer.GetString(PreviewStringId.MenuItem_PageLayout));
            pageLayout.AddItem(facing);
            pageLayout.AddItem(continuous);
            manager.PageLayoutItem = pageLayout;
            view.AddItem(pageLayout);
            view.AddItem(zoomMenu);
            view.AddItem(documentMap).BeginGroup = true;
            BarSubItem backgroundMenu = SubItem(PrintingSystemCommand.None, PreviewLocalizer.GetString(PreviewStringId.MenuItem_Background));
            backgroundMenu.AddItem(background);
            backgroundMenu.AddItem(headerFooter);
            Link(mainMenu, file, false);
            Link(mainMenu, view, false);
            Link(mainMenu, backgroundMenu, false);
            manager.MainMenu = mainMenu;

            // The Type strings name what each status panel displays; Panel adds a trailing space
            // to each caption.
            Link(statusBar, Panel("CurrentPageNo", PreviewStringId.SB_CurrentPageNo), false);
            Link(statusBar, Panel("TotalPageNo", PreviewStringId.SB_TotalPageNo), false);
            Link(statusBar, Panel("ZoomFactor", PreviewStringId.SB_ZoomFactor), false);
            manager.StatusBar = statusBar;
            // After the last id++, id is one past the highest id given out: with 40 items the ids
            // are 0 to 39 and MaxItemId is 40.
            manager.MaxItemId = id;
        }

        static void Link(Bar bar, BarItem item, bool beginGroup)
        {
            // AddItem returns the link on that bar, so BeginGroup applies to this placement only
            // and not to the item's other links.
            bar.AddItem(item).BeginGroup = beginGroup;
        }

        PrintPreviewBarItem Button(PrintingSystemCommand command, string caption, PreviewStringId hint)
        {
            // The caption is the fixed text passed in, while the hint comes from the localizer.
            PrintPreviewBarItem item = new PrintPreviewBarItem { Id = id++, Command = command, Caption = caption, Hint = PreviewLocalizer.GetString(hint) };
            manager.Items.Add(item);
            return item;
        }

        PrintPreviewBarCheckItem CheckItem(PrintingSystemCommand command)
        {
            string name = command.ToString();
            // Takes the text after "File" in the command name: for ExportFilePdf, "File" is found
            // at index 6, so the substring starts at 10 and gives "Pdf". Every command passed in
            // by Configure contains "File".
            string format = name.Substring(name.IndexOf("File", StringComparison.Ordinal) + 4);
            PreviewStringId text;
            // Looks up a caption id such as MenuItem_PdfDocument. A format without a matching enum
            // member gets the graphic document caption.
            if (!Enum.TryParse("MenuItem_" + format + "Document", out text))
                text = PreviewStringId.MenuItem_GraphicDocument;
            PrintPreviewBarCheckItem item = new PrintPreviewBarCheckItem { Id = id++, Command = command, Caption = PreviewLocalizer.GetString(text) };
            manager.Items.Add(item);
            return item;
        }

        PrintPreviewSubItem SubItem(PrintingSystemCommand command, string caption)
        {
            PrintPreviewSubItem item = new PrintPreviewSubItem { Id = id++, Command = command, Caption = caption };
            manager.Items.Add(item);
            return item;
        }

        PrintPreviewStaticItem Panel(string type, PreviewStringId caption)
        {
            // The trailing space separates the localized label from the value shown after it.
            PrintPreviewStaticItem item = new PrintPreviewStaticItem { Id = id++, Type = type, Caption = PreviewLocalizer.GetString(caption) + " " };
            manager.Items.Add(item);
            return item;
        }
    }
}
