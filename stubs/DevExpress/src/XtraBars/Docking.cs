// Stand-in for DevExpress XtraBars Docking (own code written from the callers).
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// DevExpress also has Float, which this stub lacks, so a panel here can only dock or auto-hide
    /// and never floats.
    /// </summary>
    public enum DockingStyle
    {
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }

    public class DockManager : Component, ISupportInitialize
    {
        private readonly AutoHideContainerCollection autoHideContainers = new AutoHideContainerCollection();
        private readonly DockPanelCollection rootPanels = new DockPanelCollection();
        private readonly StringCollection topZIndexControls = new StringCollection();

        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Never raised in this stub, since RestoreLayoutFromXml loads nothing; DevExpress raises
        /// it before loading a layout.
        /// </summary>
        public event LayoutAllowEventHandler BeforeLoadLayout;

        public AutoHideContainerCollection AutoHideContainers
        {
            get { return autoHideContainers; }
        }

        public DockPanelCollection RootPanels
        {
            get { return rootPanels; }
        }

        /// <summary>
        /// Only stored: this stub does not use these names to keep any control above the docked
        /// panels, as DevExpress does.
        /// </summary>
        public StringCollection TopZIndexControls
        {
            get { return topZIndexControls; }
        }

        public BarAndDockingController Controller { get; set; }

        /// <summary>
        /// Only stored: this stub never places RootPanels on the form, while DevExpress docks its
        /// root panels into this container.
        /// </summary>
        public Control Form { get; set; }

        public string LayoutVersion { get; set; }

        public BarManager MenuManager { get; set; }

        /// <summary>Layouts are never saved by this stand-in, so there is nothing to restore.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AutoHideContainerCollection : OwnedCollection<AutoHideContainer>
    {
    }

    public class DockPanelCollection : OwnedCollection<DockPanel>
    {
    }

    public class DockPanelOptions
    {
        /// <summary>
        /// None of these flags is consulted in this stub. The panel paints no close, auto-hide or
        /// maximize button, and it cannot be dragged, floated or redocked by the user. DevExpress
        /// applies each of these options.
        /// </summary>
        public DockPanelOptions()
        {
            AllowDockBottom = AllowDockFill = AllowDockLeft = AllowDockRight = AllowDockTop = true;
            AllowFloating = FloatOnDblClick = ShowAutoHideButton = ShowCloseButton = ShowMaximizeButton = true;
        }

        public bool AllowDockBottom { get; set; }

        public bool AllowDockFill { get; set; }

        public bool AllowDockLeft { get; set; }

        public bool AllowDockRight { get; set; }

        public bool AllowDockTop { get; set; }

        public bool AllowFloating { get; set; }

        public bool FloatOnDblClick { get; set; }

        public bool ShowAutoHideButton { get; set; }

        public bool ShowCloseButton { get; set; }

        public bool ShowMaximizeButton { get; set; }
    }

    /// <summary>
    /// A panel with a caption. Docked on its form when visible; inside an AutoHideContainer it stays collapsed to
    /// a tab at the form edge until Show() or a click on the tab slides it out at its Size.
    /// </summary>
    public class DockPanel : Panel
    {
        internal const int CaptionHeight = 20;

        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly DockPanelOptions options = new DockPanelOptions();
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;
        private bool slidOut;
        private Size collapsedSize;

        public DockPanel()
        {
            Padding = new Padding(2, CaptionHeight, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        public DockPanelOptions Options
        {
            get { return options; }
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                ApplyState();
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                AutoHideContainer container = Parent as AutoHideContainer;
                if (value == DockVisibility.AutoHide && container != null && slidOut)
                    container.Collapse();
                else
                    ApplyState();
            }
        }

        public Guid ID { get; set; }

        public Size OriginalSize { get; set; }

        public DockingStyle SavedDock { get; set; }

        public int SavedIndex { get; set; }

        internal bool SlidOut
        {
            get { return slidOut; }
        }

        /// <summary>Makes the panel visible; an auto-hidden panel slides out at its Size.</summary>
        public new void Show()
        {
            if (visibility == DockVisibility.Hidden)
                visibility = DockVisibility.Visible;
            AutoHideContainer container = Parent as AutoHideContainer;
            if (container != null)
                container.SlideOut(this);
            else
                ApplyState();
        }

        internal void SetSlidOut(bool value)
        {
            if (slidOut == value)
                return;
            if (value)
                collapsedSize = Size;
            slidOut = value;
            ApplyState();
            if (!value)
                Size = collapsedSize;
        }

        internal void ApplyState()
        {
            if (Parent is AutoHideContainer)
            {
                base.Dock = slidOut ? DockStyle.Fill : DockStyle.None;
                base.Visible = slidOut;
                if (slidOut)
                    BringToFront();
                return;
            }
            switch (dock)
            {
                case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                default: base.Dock = DockStyle.Left; break;
            }
            base.Visible = visibility != DockVisibility.Hidden;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyState();
        }

        protected override void OnCreateControl()
        {
            if (appearance.Options.UseBackColor)
                BackColor = appearance.BackColor;
            base.OnCreateControl();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight - 2);
            using (Brush brush = new SolidBrush(SystemColors.InactiveCaption))
                e.Graphics.FillRectangle(brush, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, caption.Height), SystemColors.InactiveCaptionText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            AutoHideContainer container = Parent as AutoHideContainer;
            if (container != null && slidOut && e.Y < CaptionHeight)
                container.Collapse();
        }
    }

    /// <summary>A panel filling its DockPanel below the caption.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            base.Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// The strip at a form edge with one tab per auto-hidden DockPanel. A click on a tab slides its panel out
    /// (the strip grows by the panel's size) or back in.
    /// </summary>
    public class AutoHideContainer : Panel
    {
        private const int StripSize = 19;
        private const int TabGap = 4;

        private DockPanel expanded;

        public AutoHideContainer()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        internal void SlideOut(DockPanel panel)
        {
            if (expanded == panel)
                return;
            Collapse();
            Size panelSize = panel.Size;
            expanded = panel;
            panel.SetSlidOut(true);
            if (IsVertical)
                Width = StripSize + panelSize.Width;
            else
                Height = StripSize + panelSize.Height;
            Invalidate();
        }

        internal void Collapse()
        {
            if (expanded == null)
                return;
            DockPanel panel = expanded;
            expanded = null;
            panel.SetSlidOut(false);
            if (IsVertical)
                Width = StripSize;
            else
                Height = StripSize;
            Invalidate();
        }

        private bool IsVertical
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            switch (Dock)
            {
                case DockStyle.Left: Padding = new Padding(StripSize, 0, 0, 0); break;
                case DockStyle.Right: Padding = new Padding(0, 0, StripSize, 0); break;
                case DockStyle.Top: Padding = new Padding(0, StripSize, 0, 0); break;
                default: Padding = new Padding(0, 0, 0, StripSize); break;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Invalidate();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (e.Control == expanded)
                expanded = null;
            base.OnControlRemoved(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Control control in Controls)
            {
                DockPanel panel = control as DockPanel;
                if (panel == null)
                    continue;
                Rectangle tab = GetTabBounds(panel);
                Color back = panel == expanded ? SystemColors.ControlLightLight : SystemColors.ControlLight;
                using (Brush brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, tab);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.X, tab.Y, tab.Width - 1, tab.Height - 1);
                if (IsVertical)
                {
                    // text turned by 90 degrees, reading from top to bottom
                    System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(tab.Right, tab.Top);
                    e.Graphics.RotateTransform(90);
                    TextRenderer.DrawText(e.Graphics, panel.Text, Font, new Rectangle(0, 0, tab.Height, tab.Width), ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Graphics.Restore(state);
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, panel.Text, Font, tab, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Control control in Controls)
            {
                DockPanel panel = control as DockPanel;
                if (panel != null && GetTabBounds(panel).Contains(e.Location))
                {
                    if (panel == expanded)
                        Collapse();
                    else
                        panel.Show();
                    return;
                }
            }
        }

        private Rectangle GetTabBounds(DockPanel target)
        {
            int offset = TabGap;
            foreach (Control control in Controls)
            {
                DockPanel panel = control as DockPanel;
                if (panel == null)
                    continue;
                int length = TextRenderer.MeasureText(panel.Text ?? string.Empty, Font).Width + 16;
                if (panel == target)
                {
                    switch (Dock)
                    {
                        case DockStyle.Left: return new Rectangle(0, offset, StripSize, length);
                        case DockStyle.Right: return new Rectangle(Width - StripSize, offset, StripSize, length);
                        case DockStyle.Top: return new Rectangle(offset, 0, length, StripSize);
                        default: return new Rectangle(offset, Height - StripSize, length, StripSize);
                    }
                }
                offset += length + TabGap;
            }
            return Rectangle.Empty;
        }
    }
}
