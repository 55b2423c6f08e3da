// Stand-in for DevExpress XtraBars (own code written from the callers).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only two values here; DevExpress also has OnlyInCustomizing and OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    /// <summary>
    /// DevExpress also has None and Standalone, which this stub lacks, so here a bar can only dock
    /// to a side of its form.
    /// </summary>
    public enum BarDockStyle
    {
        Top,
        Bottom,
        Left,
        Right
    }

    /// <summary>
    /// Only two values here; DevExpress also offers OnlyWhenChildMaximized and WhenChildActivated.
    /// Whatever the value, this stub never merges the bars of MDI child forms into the parent's, as
    /// DevExpress does.
    /// </summary>
    public enum BarMdiMenuMergeStyle
    {
        Always,
        Never
    }

    /// <summary>
    /// DevExpress also has Caption and CaptionInMenu, which this stub lacks.
    /// </summary>
    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph
    }

    /// <summary>
    /// DevExpress also has DropDown and CheckDropDown, which this stub lacks.
    /// </summary>
    public enum BarButtonStyle
    {
        Default,
        Check
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public BarItemLink Link { get; private set; }
    }

    /// <summary>
    /// Builds a MenuStrip (main menu), a StatusStrip (status bar) or a ToolStrip (other bars) for each bar
    /// on its Form, inside the BarDockControl of the bar's side.
    /// </summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        private readonly Bars bars;
        private readonly BarItems items;
        private readonly BarDockControls dockControls = new BarDockControls();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private Control form;
        private Bar mainMenu;
        private Bar statusBar;
        private int initCount;
        private bool built;

        public BarManager()
        {
            bars = new Bars(this);
            items = new BarItems(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// Never raised in this stub, since RestoreLayoutFromXml loads nothing. DevExpress raises
        /// it before a layout is loaded, so a handler can refuse the load.
        /// </summary>
        public event LayoutAllowEventHandler BeforeLoadLayout;

        public Bars Bars
        {
            get { return bars; }
        }

        public BarItems Items
        {
            get { return items; }
        }

        public BarDockControls DockControls
        {
            get { return dockControls; }
        }

        public RepositoryItemCollection RepositoryItems
        {
            get { return repositoryItems; }
        }

        /// <summary>
        /// Only stored: the strips take no look or PropertiesBar settings from it, unlike
        /// DevExpress, where the controller sets the appearance of the bars it is given to.
        /// </summary>
        public BarAndDockingController Controller { get; set; }

        public DockManager DockManager { get; set; }

        public string LayoutVersion { get; set; }

        public int MaxItemId { get; set; }

        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }

        /// <summary>
        /// Only stored, as is AllowShowToolbarsPopup: this stub has no customization window and no
        /// popup that lists the bars, while DevExpress offers both when these flags are set.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public bool AllowShowToolbarsPopup { get; set; }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public Control Form
        {
            get { return form; }
            set
            {
                if (form == value)
                    return;
                RemoveStrips();
                Form oldForm = form as Form;
                if (oldForm != null)
                    oldForm.FormClosed -= HandleFormClosed;
                form = value;
                Form newForm = form as Form;
                if (newForm != null)
                    newForm.FormClosed += HandleFormClosed;
                if (initCount == 0)
                    UpdateBars();
            }
        }

        public Bar MainMenu
        {
            get { return mainMenu; }
            set
            {
                mainMenu = value;
                StructureChanged();
            }
        }

        public Bar StatusBar
        {
            get { return statusBar; }
            set
            {
                statusBar = value;
                StructureChanged();
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                OnEndInit();
        }

        /// <summary>Builds the bars now if that has not happened yet.</summary>
        public void ForceInitialize()
        {
            if (!built)
                UpdateBars();
        }

        /// <summary>Layouts are never saved by this stand-in, so there is nothing to restore.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
        }

        protected virtual void OnEndInit()
        {
            UpdateBars();
        }

        protected virtual void RaiseItemClick(ItemClickEventArgs e)
        {
            if (ItemClick != null)
                ItemClick(this, e);
        }

        protected virtual void OnFormClosed(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RemoveStrips();
                Form f = form as Form;
                if (f != null)
                    f.FormClosed -= HandleFormClosed;
            }
            base.Dispose(disposing);
        }

        internal void OnItemClick(ItemClickEventArgs e)
        {
            RaiseItemClick(e);
        }

        internal Form HostForm
        {
            get
            {
                Form f = form as Form;
                return f ?? (form != null ? form.FindForm() : null);
            }
        }

        internal Image GetImage(int imageIndex)
        {
            if (imageIndex < 0)
                return null;
            ImageList imageList = Images as ImageList;
            if (imageList != null)
                return imageIndex < imageList.Images.Count ? imageList.Images[imageIndex] : null;
            System.Collections.IList list = Images as System.Collections.IList;
            if (list != null && imageIndex < list.Count)
                return list[imageIndex] as Image;
            return null;
        }

        /// <summary>Bars, links or item kinds changed: build the strips anew once they have been built.</summary>
        internal void StructureChanged()
        {
            if (built && initCount == 0)
                UpdateBars();
        }

        internal void BarVisibleChanged(Bar bar)
        {
            foreach (ToolStrip strip in strips)
            {
                if (strip.Tag == bar)
                {
                    strip.Visible = bar.Visible;
                    BarDockControl dock = strip.Parent as BarDockControl;
                    if (dock != null)
                        dock.UpdateSize();
                }
            }
        }

        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            OnFormClosed(sender, e);
        }

        private void UpdateBars()
        {
            if (form == null)
                return;
            built = true;
            RemoveStrips();

            // order: row, then the main menu first, then column and place in Bars
            List<Bar> ordered = new List<Bar>(bars);
            ordered.Sort(delegate(Bar a, Bar b)
            {
                int c = a.DockRow.CompareTo(b.DockRow);
                if (c == 0)
                    c = (b == mainMenu).CompareTo(a == mainMenu);
                if (c == 0)
                    c = a.DockCol.CompareTo(b.DockCol);
                return c != 0 ? c : bars.IndexOf(a).CompareTo(bars.IndexOf(b));
            });
            // within one side the strip added last is docked outermost, so add the last one first
            ordered.Reverse();

            foreach (Bar bar in ordered)
            {
                ToolStrip strip;
                if (bar == mainMenu)
                    strip = new MenuStrip();
                else if (bar == statusBar)
                    strip = new StatusStrip();
                else
                    strip = new ToolStrip();

                bool vertical = bar.DockStyle == BarDockStyle.Left || bar.DockStyle == BarDockStyle.Right;
                strip.Tag = bar;
                strip.Text = bar.Text;
                strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                if (vertical)
                    strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                if (!(strip is MenuStrip) && !(strip is StatusStrip))
                    strip.GripStyle = bar.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
                BarLinkUI.Fill(strip.Items, bar.ItemLinks, this, strip is MenuStrip);
                strip.Visible = bar.Visible;

                BarDockControl dock = GetDockControl(bar.DockStyle);
                dock.Controls.Add(strip);
                strips.Add(strip);

                Form f = form as Form;
                MenuStrip menuStrip = strip as MenuStrip;
                if (f != null && menuStrip != null)
                    f.MainMenuStrip = menuStrip;
            }
            foreach (BarDockControl dock in dockControls)
                dock.UpdateSize();
        }

        private BarDockControl GetDockControl(BarDockStyle style)
        {
            DockStyle dockStyle;
            switch (style)
            {
                case BarDockStyle.Bottom: dockStyle = DockStyle.Bottom; break;
                case BarDockStyle.Left: dockStyle = DockStyle.Left; break;
                case BarDockStyle.Right: dockStyle = DockStyle.Right; break;
                default: dockStyle = DockStyle.Top; break;
            }
            foreach (BarDockControl dock in dockControls)
            {
                if (dock.Dock == dockStyle)
                {
                    if (dock.Parent == null)
                        form.Controls.Add(dock);
                    return dock;
                }
            }
            BarDockControl created = new BarDockControl();
            created.Dock = dockStyle;
            created.Size = Size.Empty;
            dockControls.Add(created);
            form.Controls.Add(created);
            return created;
        }

        private void RemoveStrips()
        {
            if (strips.Count == 0)
                return;
            Form f = form as Form;
            List<BarDockControl> docks = new List<BarDockControl>();
            foreach (ToolStrip strip in strips)
            {
                BarLinkUI.Clear(strip.Items);
                BarDockControl dock = strip.Parent as BarDockControl;
                if (dock != null)
                {
                    dock.Controls.Remove(strip);
                    if (!docks.Contains(dock))
                        docks.Add(dock);
                }
                strip.Dispose();
            }
            strips.Clear();
            foreach (BarDockControl dock in docks)
                dock.UpdateSize();
        }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        private readonly BarManagerProperties propertiesBar = new BarManagerProperties();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container.Add(this);
        }

        public BarManagerProperties PropertiesBar
        {
            get { return propertiesBar; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }

        public Size DefaultGlyphSize { get; set; }

        public Size DefaultLargeGlyphSize { get; set; }
    }

    /// <summary>The area at one side of the form that holds the strips of the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return appearance; }
        }

        internal void UpdateSize()
        {
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int extent = 0;
            foreach (Control child in Controls)
            {
                ToolStrip strip = child as ToolStrip;
                Bar bar = strip != null ? strip.Tag as Bar : null;
                if (bar == null || !bar.Visible)
                    continue;
                Size preferred = strip.GetPreferredSize(Size.Empty);
                extent += vertical ? preferred.Width : preferred.Height;
            }
            if (vertical)
                Width = extent;
            else
                Height = extent;
            Visible = extent > 0;
        }
    }

    public class Bars : OwnedCollection<Bar>
    {
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        protected override void Attach(Bar item)
        {
            item.Manager = manager;
        }

        protected override void Detach(Bar item)
        {
            item.Manager = null;
        }

        protected override void Changed()
        {
            manager.StructureChanged();
        }
    }

    public class BarItems : OwnedCollection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        protected override void Attach(BarItem item)
        {
            item.Manager = manager;
        }

        protected override void Detach(BarItem item)
        {
            item.Manager = null;
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
    }

    /// <summary>Editors' repository items of the manager (kept, not used by the bars).</summary>
    public class RepositoryItemCollection : OwnedCollection<object>
    {
    }
}
