// Stand-in for DevExpress XtraPrinting (own code written from the callers: PrintBarManager, PrintPreviewBarBase, BookmarkNode).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Shows the pages of a PrintingSystem in a scrolling view and carries out preview commands.
    /// PrintControl puts a Canvas inside an auto-scrolling Panel. UpdateLayout turns each page size
    /// into a pixel rectangle in pageRects, using screen DPI over GraphicsDpi.Document times zoom,
    /// and sizes the canvas to fit them all. The canvas passes paint and mouse events back to its
    /// owner, which draws each page with Page.Draw and handles selection, hand-tool dragging and
    /// magnifier clicks. ExecCommand raises CommandExecute first; commands no handler takes are
    /// either handled here (zoom, navigation, view modes, popups) or passed to the PrintingSystem.
    /// The fit modes work the zoom out again from the panel size on a resize or a document change,
    /// and CommandChanged is raised whenever something that CanExecCommand reads has changed.
    /// </summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    public interface ICommandHandler
    {
        bool CanHandleCommand(PrintingSystemCommand command, Control.PrintControl printControl);

        /// <summary>
        /// handled is passed by reference so that the implementer can report that it took the
        /// command.
        /// </summary>
        void HandleCommand(PrintingSystemCommand command, object[] args, Control.PrintControl printControl, ref bool handled);
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>A toolbar or bar manager that works on a PrintControl.</summary>
    public interface IPrintPreviewControl
    {
        DevExpress.XtraPrinting.Control.PrintControl PrintControl { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>
    /// Shows the pages of a PrintingSystem (zoom, page navigation, several pages at once, hand tool, magnifier,
    /// document map) and carries out the preview commands; document commands go to the PrintingSystem.
    /// </summary>
    [ToolboxItem(true)]
    public class PrintControl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Pixel spacing between pages and around the layout; scroll targets also subtract it, so a
        /// page top lands Gap pixels below the top of the view rather than flush with it.
        /// </summary>
        const int Gap = 12;
        /// <summary>
        /// Every zoom goes through SetZoom, which clamps to this range; NextZoom returns these
        /// limits past the ends of its steps.
        /// </summary>
        const float MinZoom = 0.1f, MaxZoom = 5f;

        /// <summary>
        /// The canvas is sized to the whole page layout, so the panel does all the scrolling and
        /// canvas coordinates equal layout coordinates.
        /// </summary>
        readonly Panel scroller;
        readonly Canvas canvas;
        readonly Splitter splitter;
        PrintingSystem printingSystem;
        System.Windows.Forms.Control documentMap;
        float zoom = 1f;
        /// <summary>
        /// The raw value can exceed the page count after the document shrinks; the
        /// SelectedPageIndex getter clamps it and OnDocumentChanged resets it.
        /// </summary>
        int selectedPageIndex;
        bool continuous = true;
        /// <summary>
        /// handTool and autoZoom are mutually exclusive: setting either one to true clears the
        /// other.
        /// </summary>
        bool handTool, autoZoom, documentMapVisible;
        /// <summary>
        /// The page grid of the fit modes; the Zoom setter resets it to 1 x 1.
        /// </summary>
        int columns = 1, rows = 1;
        PageViewModes viewMode = PageViewModes.Simple;
        /// <summary>
        /// Canvas-pixel rectangle of each page, in the same order as printingSystem.Pages;
        /// UpdateLayout rebuilds it, and it is empty until a layout has run.
        /// </summary>
        readonly List<RectangleF> pageRects = new List<RectangleF>();
        /// <summary>
        /// dragStart is the screen cursor position at the press; dragScroll is the scroll offset at
        /// the press, turned positive.
        /// </summary>
        Point dragStart, dragScroll;
        bool dragging;

        public PrintControl()
        {
            BackColor = SystemColors.ControlDark;
            scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.ControlDark };
            canvas = new Canvas(this) { Location = Point.Empty };
            scroller.Controls.Add(canvas);
            splitter = new Splitter { Dock = DockStyle.Left, Visible = false };
            // The fill panel is added first, so it keeps index 0 and WinForms docks it last, into
            // whatever space the left-docked splitter and document map leave.
            Controls.Add(scroller);
            Controls.Add(splitter);
            scroller.Resize += delegate
            {
                // Only these three modes fit the zoom again; in the other modes a resize only lays
                // the pages out again, which re-centres them because the canvas width follows the
                // client width.
                if (viewMode == PageViewModes.PageWidth || viewMode == PageViewModes.WholePage || viewMode == PageViewModes.RowColumn)
                    ApplyViewMode();
                else
                    UpdateLayout();
            };
        }

        public event PageEventHandler SelectedPageChanged;

        public event EventHandler CommandChanged;

        public event EventHandler DocumentChanged;

        public event EventHandler ZoomChanged;

        public event CommandExecuteEventHandler CommandExecute;

        #region properties
        [DefaultValue(null)]
        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                // Unhooking the old instance before hooking the new one means that setting the
                // same instance twice still leaves a single subscription.
                if (printingSystem != null)
                {
                    printingSystem.DocumentChanged -= OnDocumentChanged;
                    printingSystem.CommandChanged -= OnCommandChanged;
                }
                printingSystem = value;
                if (printingSystem != null)
                {
                    printingSystem.DocumentChanged += OnDocumentChanged;
                    printingSystem.CommandChanged += OnCommandChanged;
                }
                // This runs even when the value is null, so the view is emptied (PageCount is 0)
                // and DocumentChanged and CommandChanged are still raised.
                OnDocumentChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The control showing the document map; shown at the left when DocumentMapVisible.</summary>
        public System.Windows.Forms.Control DocumentMapControl
        {
            get { return documentMap; }
            set
            {
                // The old map is only removed from Controls, not disposed.
                if (documentMap != null)
                    Controls.Remove(documentMap);
                documentMap = value;
                if (documentMap != null)
                {
                    documentMap.Dock = DockStyle.Left;
                    // documentMapVisible was worked out against the map that was set before, so a
                    // map set while none was present starts hidden.
                    documentMap.Visible = documentMapVisible;
                    Controls.Add(documentMap);
                    // Moving the map to the last index makes WinForms dock it first, so it sits at
                    // the far left with the splitter to its right.
                    Controls.SetChildIndex(documentMap, Controls.Count - 1);
                }
            }
        }

        public float Zoom
        {
            get { return zoom; }
            set
            {
                // An explicit zoom leaves any fit mode, so a later resize or document change keeps
                // this value instead of fitting again.
                viewMode = PageViewModes.Simple;
                columns = rows = 1;
                SetZoom(value);
            }
        }

        public int SelectedPageIndex
        {
            // Gives -1 with no pages; otherwise it clamps a stale index, for example a stored 6
            // with 4 pages gives 3.
            get { return PageCount == 0 ? -1 : Math.Min(selectedPageIndex, PageCount - 1); }
            set
            {
                if (PageCount == 0)
                    return;
                // Clamps the request, for example 7 with 5 pages gives 4. The canvas repaints on
                // every call, but the events fire only when the index really changed.
                int index = Math.Max(0, Math.Min(PageCount - 1, value));
                bool changed = index != selectedPageIndex;
                selectedPageIndex = index;
                canvas.Invalidate();
                if (changed)
                {
                    if (SelectedPageChanged != null)
                        SelectedPageChanged(this, new PageEventArgs(printingSystem.Pages[index]));
                    OnCommandChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool Continuous
        {
            get { return continuous; }
            set
            {
                continuous = value;
                // Only the layout changes; viewMode and the zoom stay as they are.
                UpdateLayout();
            }
        }

        public bool HandTool
        {
            get { return handTool; }
            set
            {
                handTool = value;
                if (value)
                    autoZoom = false;
                // The hand cursor takes priority, then the cross for the magnifier.
                canvas.Cursor = handTool ? Cursors.Hand : autoZoom ? Cursors.Cross : Cursors.Default;
            }
        }

        /// <summary>Magnifier mode: a click switches between 100 % and the whole page.</summary>
        public bool AutoZoom
        {
            get { return autoZoom; }
            set
            {
                autoZoom = value;
                if (value)
                    handTool = false;
                canvas.Cursor = handTool ? Cursors.Hand : autoZoom ? Cursors.Cross : Cursors.Default;
            }
        }

        public bool DocumentMapVisible
        {
            get { return documentMapVisible; }
            set
            {
                // The map cannot be shown while no map control is set; the splitter follows the
                // resulting flag.
                documentMapVisible = value && documentMap != null;
                if (documentMap != null)
                    documentMap.Visible = documentMapVisible;
                splitter.Visible = documentMapVisible;
            }
        }

        public PageViewModes ViewMode
        {
            get { return viewMode; }
        }

        int PageCount
        {
            // Most members check this and do nothing when it is 0, which also covers the case
            // where no printing system is set.
            get { return printingSystem == null ? 0 : printingSystem.Pages.Count; }
        }
        #endregion

        #region commands
        public void ExecCommand(PrintingSystemCommand command)
        {
            ExecCommand(command, new object[0]);
        }

        public void ExecCommand(PrintingSystemCommand command, object[] args)
        {
            // ClosePreview bypasses the page checks through IsViewCommand; every other command
            // must pass CanExecCommand, so the default branch below always has a printing system.
            if (!CanExecCommand(command) && !IsViewCommand(command))
                return;
            CommandExecuteEventArgs e = new CommandExecuteEventArgs(command, args);
            if (CommandExecute != null)
                CommandExecute(this, e);
            // A handler that takes the command (a bar manager) passes the bar item as the first
            // argument, and its drop-down is opened here instead of the built-in handling.
            if (e.Handled)
            {
                ShowDropDown(e.Args);
                return;
            }
            object arg = e.Args.Length > 0 ? e.Args[0] : null;
            switch (command)
            {
                case PrintingSystemCommand.ZoomIn:
                    Zoom = NextZoom(true);
                    break;
                case PrintingSystemCommand.ZoomOut:
                    Zoom = NextZoom(false);
                    break;
                case PrintingSystemCommand.Zoom:
                    // Only a boxed float is accepted; a double or int argument is ignored and
                    // leaves the zoom as it is.
                    if (arg is float)
                        Zoom = (float)arg;
                    break;
                case PrintingSystemCommand.ZoomToPageWidth:
                case PrintingSystemCommand.ZoomToTextWidth:
                    SetViewMode(command == PrintingSystemCommand.ZoomToPageWidth ? PageViewModes.PageWidth : PageViewModes.TextWidth, 1, 1);
                    break;
                case PrintingSystemCommand.ZoomToWholePage:
                    SetViewMode(PageViewModes.WholePage, 1, 1);
                    break;
                case PrintingSystemCommand.ShowFirstPage:
                    ShowPageAt(0);
                    break;
                case PrintingSystemCommand.ShowPrevPage:
                    // At the first page this asks for -1, which the SelectedPageIndex setter
                    // clamps to 0.
                    ShowPageAt(SelectedPageIndex - 1);
                    break;
                case PrintingSystemCommand.ShowNextPage:
                    ShowPageAt(SelectedPageIndex + 1);
                    break;
                case PrintingSystemCommand.ShowLastPage:
                    ShowPageAt(PageCount - 1);
                    break;
                case PrintingSystemCommand.HandTool:
                    // A bool argument sets the mode; with no argument the mode is toggled.
                    HandTool = arg is bool ? (bool)arg : !HandTool;
                    OnCommandChanged(this, EventArgs.Empty);
                    break;
                case PrintingSystemCommand.Magnifier:
                case PrintingSystemCommand.PageMagnifier:
                    AutoZoom = arg is bool ? (bool)arg : !AutoZoom;
                    OnCommandChanged(this, EventArgs.Empty);
                    break;
                case PrintingSystemCommand.DocumentMap:
                    DocumentMapVisible = arg is bool ? (bool)arg : !DocumentMapVisible;
                    break;
                case PrintingSystemCommand.Continuous:
                    Continuous = true;
                    break;
                case PrintingSystemCommand.Facing:
                    // Facing means a non-continuous layout fitted to two pages side by side.
                    Continuous = false;
                    SetPageView(2, 1);
                    break;
                case PrintingSystemCommand.MultiplePages:
                    ShowOwnPopup(new MultiplePagesControlContainer(), e.Args, delegate (PopupControl p)
                    {
                        MultiplePagesControlContainer c = (MultiplePagesControlContainer)p;
                        // The grid is applied only when the user committed a choice in the popup.
                        if (c.Commited)
                            SetPageView(c.SelectedColumns, c.SelectedRows);
                    });
                    break;
                case PrintingSystemCommand.FillBackground:
                    // The popup starts with the current page colour and writes its ResultColor
                    // back whenever it closes.
                    ShowOwnPopup(new ColorPopupControlContainer { ResultColor = printingSystem.Graph.PageBackColor }, e.Args,
                        delegate (PopupControl p) { printingSystem.Graph.PageBackColor = ((ColorPopupControlContainer)p).ResultColor; });
                    break;
                case PrintingSystemCommand.ClosePreview:
                    Form form = FindForm();
                    if (form != null)
                        form.Close();
                    break;
                default:
                    printingSystem.ExecCommand(command, e.Args, FindForm());
                    break;
            }
        }

        static bool IsViewCommand(PrintingSystemCommand command)
        {
            return command == PrintingSystemCommand.ClosePreview;
        }

        public bool CanExecCommand(PrintingSystemCommand command)
        {
            // The order matters: first the command set must enable the command; ClosePreview then
            // needs only a hosting form, and all other commands need at least one page.
            if (printingSystem == null || !printingSystem.CommandSet.IsEnabled(command))
                return false;
            if (command == PrintingSystemCommand.ClosePreview)
                return FindForm() != null;
            if (PageCount == 0)
                return false;
            switch (command)
            {
                case PrintingSystemCommand.ShowFirstPage:
                case PrintingSystemCommand.ShowPrevPage:
                    return SelectedPageIndex > 0;
                case PrintingSystemCommand.ShowNextPage:
                case PrintingSystemCommand.ShowLastPage:
                    return SelectedPageIndex < PageCount - 1;
                case PrintingSystemCommand.ZoomIn:
                    return zoom < MaxZoom;
                case PrintingSystemCommand.ZoomOut:
                    return zoom > MinZoom;
                case PrintingSystemCommand.DocumentMap:
                    return documentMap != null;
            }
            // Commands not listed above are enabled whenever the document has pages.
            return true;
        }

        /// <summary>After a bar manager took a command that drops down a popup, the popup is shown at the mouse.</summary>
        void ShowDropDown(object[] args)
        {
            // Does nothing unless the first argument is a BarButtonItem that has a drop-down
            // control.
            BarButtonItem item = args.Length > 0 ? args[0] as BarButtonItem : null;
            if (item != null && item.DropDownControl != null)
                item.DropDownControl.ShowPopup(Cursor.Position);
        }

        void ShowOwnPopup(PopupControl popup, object[] args, Action<PopupControl> apply)
        {
            popup.CloseUp += delegate
            {
                apply(popup);
                // Disposal is posted to the message queue so that the popup is not disposed while
                // it is still raising its own CloseUp event.
                BeginInvoke(new MethodInvoker(popup.Dispose));
            };
            Point at = Cursor.Position;
            // A Rectangle argument, such as a button's bounds, puts the popup at its bottom-left
            // corner; otherwise the popup opens at the cursor.
            if (args.Length > 0 && args[0] is Rectangle)
            {
                Rectangle r = (Rectangle)args[0];
                at = new Point(r.Left, r.Bottom);
            }
            popup.ShowPopup(at);
        }

        #endregion

        #region navigation and view
        public void ShowPage(Page page)
        {
            if (printingSystem == null || page == null)
                return;
            // A page that is not in the document gives -1, which the setter clamps, so the first
            // page is shown.
            ShowPageAt(printingSystem.Pages.IndexOf(page));
        }

        public void ShowBrick(Brick brick, Page page)
        {
            if (page == null)
                return;
            ShowPage(page);
            int index = printingSystem.Pages.IndexOf(page);
            if (brick == null || index < 0 || index >= pageRects.Count)
                return;
            RectangleF r = pageRects[index];
            float k = PixelsPerDocument;
            // Brick coordinates are in document units and are scaled by k onto the page rectangle;
            // for example, a page top of 500, a brick top of 300 and a k of 0.32 give 500 + 96 -
            // 12 = 584.
            int y = (int)(r.Top + brick.Rect.Top * k) - Gap;
            int x = (int)(r.Left + brick.Rect.Left * k) - Gap;
            // The AutoScrollPosition setter takes positive offsets while its getter returns
            // negative ones, which is why the reads elsewhere are negated.
            scroller.AutoScrollPosition = new Point(Math.Max(0, x), Math.Max(0, y));
        }

        void ShowPageAt(int index)
        {
            if (PageCount == 0)
                return;
            SelectedPageIndex = index;
            // Reading the index back gives the clamped value that was actually selected.
            index = SelectedPageIndex;
            if (index < pageRects.Count)
                scroller.AutoScrollPosition = new Point(-scroller.AutoScrollPosition.X, Math.Max(0, (int)pageRects[index].Top - Gap));
        }

        /// <summary>Shows <paramref name="cols"/> x <paramref name="rowCount"/> pages at once.</summary>
        public void SetPageView(int cols, int rowCount)
        {
            SetViewMode(PageViewModes.RowColumn, Math.Max(1, cols), Math.Max(1, rowCount));
        }

        void SetViewMode(PageViewModes mode, int cols, int rowCount)
        {
            viewMode = mode;
            columns = cols;
            rows = rowCount;
            ApplyViewMode();
        }

        void ApplyViewMode()
        {
            if (PageCount == 0)
                return;
            // Fits by the size of the selected page, so pages of other sizes may not fit exactly.
            SizeF page = printingSystem.Pages[Math.Max(0, SelectedPageIndex)].PageSize;
            // Dividing out the current zoom gives the pixels per document unit at 100 %, so the
            // fit does not depend on the zoom it replaces.
            float k1 = PixelsPerDocument / zoom;
            Size view = scroller.ClientSize;
            // The width fit leaves room for the gaps and a vertical scroll bar; for example, a
            // width of 1000, 2 columns, a 17-pixel bar, a page width of 850 and a k1 of 0.32 give
            // 947 / 544, about 1.74.
            float byWidth = (view.Width - Gap * (columns + 1) - SystemInformation.VerticalScrollBarWidth) / (columns * page.Width * k1);
            float byHeight = (view.Height - Gap * (rows + 1)) / (rows * page.Height * k1);
            switch (viewMode)
            {
                case PageViewModes.PageWidth:
                    SetZoom(byWidth);
                    break;
                case PageViewModes.TextWidth:
                    RectangleF m = printingSystem.Pages[Math.Max(0, SelectedPageIndex)].MarginBounds;
                    // Scales the width fit by page width over margin width so that the printable
                    // area fills the view; for example, 850 / 650 multiplies it by about 1.31.
                    SetZoom(byWidth * page.Width / Math.Max(1, m.Width));
                    break;
                default:
                    // WholePage and RowColumn take the smaller fit so that the whole grid is
                    // visible.
                    SetZoom(Math.Min(byWidth, byHeight));
                    break;
            }
        }

        float NextZoom(bool larger)
        {
            float[] steps = { 0.1f, 0.25f, 0.5f, 0.75f, 1f, 1.5f, 2f, 3f, 4f, 5f };
            if (larger)
            {
                foreach (float s in steps)
                    if (s > zoom + 0.001f)
                        return s;
                return MaxZoom;
            }
            for (int i = steps.Length - 1; i >= 0; i--)
                if (steps[i] < zoom - 0.001f)
                    return steps[i];
            return MinZoom;
        }

        void SetZoom(float value)
        {
            value = Math.Max(MinZoom, Math.Min(MaxZoom, value));
            // Math.Min and Math.Max pass NaN through, so NaN gets past the clamp and is caught
            // here.
            if (value <= 0 || float.IsNaN(value))
                return;
            bool changed = Math.Abs(value - zoom) > 0.0001f;
            zoom = value;
            // The selected page stays where it was in the view.
            int index = SelectedPageIndex;
            bool keep = changed && index >= 0 && index < pageRects.Count;
            // Measured against the old layout: a scroll of 700 into a page with top 500 and height
            // 400 gives 0.5, and after the relayout, with top 1000 and height 800, the view
            // scrolls to 1400.
            float relative = keep ? (-scroller.AutoScrollPosition.Y - pageRects[index].Top) / pageRects[index].Height : 0;
            UpdateLayout();
            if (keep && index < pageRects.Count)
                scroller.AutoScrollPosition = new Point(-scroller.AutoScrollPosition.X, Math.Max(0, (int)(pageRects[index].Top + relative * pageRects[index].Height)));
            // Changes under 0.0001 raise neither event.
            if (changed && ZoomChanged != null)
                ZoomChanged(this, EventArgs.Empty);
            if (changed)
                OnCommandChanged(this, EventArgs.Empty);
        }

        float PixelsPerDocument
        {
            get
            {
                using (Graphics g = CreateGraphics())
                    return g.DpiX / GraphicsDpi.Document * zoom;
            }
        }

        /// <summary>Places the pages: one column when continuous, else rows of <c>columns</c> pages (two when facing).</summary>
        void UpdateLayout()
        {
            pageRects.Clear();
            // A continuous layout outside RowColumn gets one page per row; RowColumn gets columns
            // per row; a non-continuous layout gets at least two per row.
            int perRow = viewMode == PageViewModes.RowColumn || !continuous ? Math.Max(1, continuous ? columns : Math.Max(2, columns)) : 1;
            float k = PixelsPerDocument;
            float y = Gap, maxWidth = 0, rowHeight = 0, x = Gap;
            for (int i = 0; i < PageCount; i++)
            {
                SizeF size = printingSystem.Pages[i].PageSize;
                float w = size.Width * k, h = size.Height * k;
                // Only the row width wraps. rows enters just the zoom fit, so every page is still
                // laid out, and any pages past the grid are reached by scrolling. Each row is as
                // tall as its tallest page.
                if (i % perRow == 0 && i > 0)
                {
                    y += rowHeight + Gap;
                    rowHeight = 0;
                    x = Gap;
                }
                pageRects.Add(new RectangleF(x, y, w, h));
                x += w + Gap;
                // After the loop this is the right edge of the widest row, including its trailing
                // gap.
                maxWidth = Math.Max(maxWidth, x);
                rowHeight = Math.Max(rowHeight, h);
            }
            float totalHeight = y + rowHeight + Gap;
            int width = Math.Max((int)maxWidth, scroller.ClientSize.Width);
            // When the view is wider than the pages, half of the spare width shifts them to the
            // centre.
            float shift = Math.Max(0, (width - maxWidth) / 2);
            for (int i = 0; i < pageRects.Count; i++)
            {
                RectangleF r = pageRects[i];
                r.Offset(shift, 0);
                pageRects[i] = r;
            }
            // The canvas is never smaller than the client area, so its background fills the whole
            // view.
            canvas.Size = new Size(width, Math.Max((int)totalHeight, scroller.ClientSize.Height));
            canvas.Invalidate();
        }
        #endregion

        #region events
        void OnDocumentChanged(object sender, EventArgs e)
        {
            // Clamps the raw index, which SelectedPageIndex does not change when there are no
            // pages.
            if (selectedPageIndex >= PageCount)
                selectedPageIndex = Math.Max(0, PageCount - 1);
            // A fit mode works out the zoom again for the new pages; SetZoom then runs the layout.
            if (viewMode == PageViewModes.Simple)
                UpdateLayout();
            else
                ApplyViewMode();
            if (DocumentChanged != null)
                DocumentChanged(this, EventArgs.Empty);
            OnCommandChanged(this, EventArgs.Empty);
        }

        void OnCommandChanged(object sender, EventArgs e)
        {
            if (CommandChanged != null)
                CommandChanged(this, EventArgs.Empty);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These keys go through ExecCommand, so the same enable checks apply, and they count
            // as handled even when the command is disabled.
            switch (keyData)
            {
                case Keys.PageDown:
                    ExecCommand(PrintingSystemCommand.ShowNextPage);
                    return true;
                case Keys.PageUp:
                    ExecCommand(PrintingSystemCommand.ShowPrevPage);
                    return true;
                case Keys.Control | Keys.Home:
                    ExecCommand(PrintingSystemCommand.ShowFirstPage);
                    return true;
                case Keys.Control | Keys.End:
                    ExecCommand(PrintingSystemCommand.ShowLastPage);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        int PageAt(Point p)
        {
            for (int i = 0; i < pageRects.Count; i++)
                if (pageRects[i].Contains(p))
                    return i;
            // Gives -1 in the gaps between pages and in the background.
            return -1;
        }

        void CanvasMouseDown(MouseEventArgs e)
        {
            // Gives focus to a child of this control, so that key presses pass through this
            // control's ProcessCmdKey.
            scroller.Focus();
            int index = PageAt(e.Location);
            if (index >= 0)
                SelectedPageIndex = index;
            if (handTool && e.Button == MouseButtons.Left)
            {
                dragging = true;
                dragStart = Cursor.Position;
                dragScroll = new Point(-scroller.AutoScrollPosition.X, -scroller.AutoScrollPosition.Y);
            }
            else if (autoZoom && e.Button == MouseButtons.Left && index >= 0)
            {
                // The click position as fractions of the page, for example 0.25 across and 0.5
                // down, so that the same spot can be found after the zoom changes.
                PointF relative = new PointF((e.X - pageRects[index].Left) / pageRects[index].Width, (e.Y - pageRects[index].Top) / pageRects[index].Height);
                // The magnifier toggles: any zoom away from 100 % goes to 100 %, and 100 % fits
                // the whole page.
                if (zoom < 0.99f || zoom > 1.01f)
                    Zoom = 1f;
                else
                    SetViewMode(PageViewModes.WholePage, 1, 1);
                RectangleF r = pageRects[index];
                // Uses the rectangles of the new layout to centre the clicked spot in the view.
                scroller.AutoScrollPosition = new Point((int)(r.Left + r.Width * relative.X - scroller.ClientSize.Width / 2),
                    (int)(r.Top + r.Height * relative.Y - scroller.ClientSize.Height / 2));
            }
        }

        void CanvasMouseMove(MouseEventArgs e)
        {
            if (!dragging)
                return;
            Point now = Cursor.Position;
            // Screen coordinates are used because the canvas moves under the mouse as it scrolls,
            // which would distort deltas taken from e.Location.
            scroller.AutoScrollPosition = new Point(dragScroll.X - (now.X - dragStart.X), dragScroll.Y - (now.Y - dragStart.Y));
        }

        void CanvasPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            float k = PixelsPerDocument;
            // The page count check guards against a pageRects list that is out of date with the
            // document.
            for (int i = 0; i < pageRects.Count && i < PageCount; i++)
            {
                RectangleF r = pageRects[i];
                if (!r.IntersectsWith(e.ClipRectangle))
                    continue;
                // A dark rectangle offset by 3 pixels is drawn as a drop shadow behind the page.
                g.FillRectangle(Brushes.DimGray, r.X + 3, r.Y + 3, r.Width, r.Height);
                var state = g.Save();
                g.PageUnit = GraphicsUnit.Pixel;
                g.TranslateTransform(r.X, r.Y);
                g.ScaleTransform(k, k);
                // The page is drawn in document units, scaled by k from the page's corner and
                // clipped to its size; the saved state is restored before the border is drawn in
                // pixels.
                g.SetClip(new RectangleF(PointF.Empty, printingSystem.Pages[i].PageSize));
                printingSystem.Pages[i].Draw(new GdiGraphics(g));
                g.Restore(state);
                // The selected page gets a 2-pixel orange border; other pages get a 1-pixel black
                // one.
                using (Pen pen = new Pen(i == SelectedPageIndex ? Color.Orange : Color.Black, i == SelectedPageIndex ? 2 : 1))
                    g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
        }

        /// <summary>
        /// A double-buffered surface that hands painting and mouse input to its owner.
        /// </summary>
        sealed class Canvas : System.Windows.Forms.Control
        {
            readonly PrintControl owner;

            public Canvas(PrintControl owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
                BackColor = SystemColors.ControlDark;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                owner.CanvasPaint(e);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                owner.CanvasMouseDown(e);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                owner.CanvasMouseMove(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                // Releasing any button ends a hand-tool drag.
                owner.dragging = false;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Clearing the printing system unhooks this control from that system's events before
            // disposal.
            if (disposing)
                PrintingSystem = null;
            base.Dispose(disposing);
        }
    }
}
