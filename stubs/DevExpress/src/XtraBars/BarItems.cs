// Stand-in for DevExpress XtraBars (own code written from the callers).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    /// <summary>
    /// A command of a bar manager. Each link that shows it gets its own ToolStripItem; property changes are
    /// passed on to them at once.
    /// </summary>
    public partial class BarItem : Component
    {
        private readonly BarItemLinkReadOnlyCollection links = new BarItemLinkReadOnlyCollection();
        private readonly List<ToolStripItem> uiItems = new List<ToolStripItem>();
        private string caption = string.Empty;
        private string hint;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private bool enabled = true;
        private Image glyph;
        private int imageIndex = -1;
        private BarShortcut itemShortcut;

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? string.Empty;
                UpdateUI();
            }
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string AccessibleName { get; set; }

        public string AccessibleDescription { get; set; }

        public object Tag { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public string Hint
        {
            get { return hint; }
            set
            {
                hint = value;
                UpdateUI();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                UpdateUI();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                UpdateUI();
            }
        }

        public Image Glyph
        {
            get { return glyph; }
            set
            {
                glyph = value;
                UpdateUI();
            }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                UpdateUI();
            }
        }

        public BarShortcut ItemShortcut
        {
            get { return itemShortcut; }
            set
            {
                itemShortcut = value;
                UpdateUI();
            }
        }

        public BarItemLinkReadOnlyCollection Links
        {
            get { return links; }
        }

        internal BarManager Manager { get; set; }

        /// <summary>Runs a click on one of the item's links: the item's ItemClick, then the manager's.</summary>
        protected virtual void OnClick(BarItemLink link)
        {
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            if (ItemClick != null)
                ItemClick(this, e);
            BarManager manager = Manager ?? (link != null ? link.Manager : null);
            if (manager != null)
                manager.OnItemClick(e);
        }

        internal void PerformClick(BarItemLink link)
        {
            OnClick(link);
        }

        internal void Register(ToolStripItem ui)
        {
            uiItems.Add(ui);
            ApplyTo(ui);
        }

        internal void Unregister(ToolStripItem ui)
        {
            uiItems.Remove(ui);
        }

        internal void UpdateUI()
        {
            foreach (ToolStripItem ui in uiItems.ToArray())
                ApplyTo(ui);
        }

        internal virtual void ApplyTo(ToolStripItem ui)
        {
            // Every value except Never shows the entry, whereas in DevExpress an OnlyInCustomizing
            // item stays hidden while the bars are not being customized.
            ui.Available = visibility != BarItemVisibility.Never;
            if (ui is ToolStripSeparator)
                return;
            ui.Text = caption;
            ui.Enabled = enabled;
            ui.ToolTipText = hint;
            Image image = glyph ?? (Manager != null ? Manager.GetImage(imageIndex) : null);
            ui.Image = image;
            ToolStripMenuItem menuItem = ui as ToolStripMenuItem;
            if (menuItem != null)
            {
                if (itemShortcut != null)
                    menuItem.ShortcutKeys = itemShortcut.Key;
            }
            else if (!(ui is ToolStripLabel))
            {
                if (image == null)
                    ui.DisplayStyle = ToolStripItemDisplayStyle.Text;
                else
                    ui.DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            }
        }

        /// <summary>Shows a checked state on a menu entry or a toolbar button.</summary>
        internal static void ShowChecked(ToolStripItem ui, bool value)
        {
            ToolStripMenuItem menuItem = ui as ToolStripMenuItem;
            if (menuItem != null)
                menuItem.Checked = value;
            ToolStripButton button = ui as ToolStripButton;
            if (button != null)
                button.Checked = value;
        }
    }

    public partial class BarButtonItem : BarItem
    {
        private bool down;
        private PopupControl dropDownControl;

        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager.Items.Add(this);
        }

        public bool Down
        {
            get { return down; }
            set
            {
                down = value;
                UpdateUI();
            }
        }

        /// <summary>Check: a click switches Down before the click is raised.</summary>
        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>The popup shown by the drop-down arrow of the item's toolbar button.</summary>
        public PopupControl DropDownControl
        {
            get { return dropDownControl; }
            set
            {
                dropDownControl = value;
                if (Manager != null)
                    Manager.StructureChanged();
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check)
                Down = !Down;
            base.OnClick(link);
        }

        internal override void ApplyTo(ToolStripItem ui)
        {
            base.ApplyTo(ui);
            ShowChecked(ui, down);
        }
    }

    public partial class BarCheckItem : BarItem
    {
        private bool isChecked;

        public int GroupIndex { get; set; }

        /// <summary>Checked state; checking an item of a group (GroupIndex != 0) unchecks the others of the group.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (value && GroupIndex != 0 && Manager != null)
                {
                    foreach (BarItem item in Manager.Items)
                    {
                        BarCheckItem other = item as BarCheckItem;
                        if (other != null && other != this && other.GroupIndex == GroupIndex && other.isChecked)
                        {
                            other.isChecked = false;
                            other.UpdateUI();
                        }
                    }
                }
                UpdateUI();
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            Checked = GroupIndex != 0 || !Checked;
            base.OnClick(link);
        }

        internal override void ApplyTo(ToolStripItem ui)
        {
            base.ApplyTo(ui);
            ShowChecked(ui, isChecked);
        }
    }

    public partial class BarStaticItem : BarItem
    {
    }

    public partial class BarEditItem : BarItem
    {
        private object editValue;
        private int width = 100;

        /// <summary>Raised when the user leaves the item's box or confirms it with Return.</summary>
        public event ItemClickEventHandler HiddenEditor;

        /// <summary>The editor's repository item (kept; the stand-in shows a text box).</summary>
        public object Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                UpdateUI();
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                UpdateUI();
            }
        }

        internal override void ApplyTo(ToolStripItem ui)
        {
            ToolStripTextBox box = ui as ToolStripTextBox;
            if (box == null)
            {
                base.ApplyTo(ui);
                return;
            }
            box.Available = Visibility != BarItemVisibility.Never;
            box.Enabled = Enabled;
            box.ToolTipText = Hint;
            box.Width = width;
            string text = editValue != null ? editValue.ToString() : string.Empty;
            if (box.Text != text)
                box.Text = text;
        }

        internal void TextEdited(string text)
        {
            if (!Equals(editValue != null ? editValue.ToString() : string.Empty, text))
                EditValue = text;
        }

        internal void HideEditor(BarItemLink link)
        {
            if (HiddenEditor != null)
                HiddenEditor(this, new ItemClickEventArgs(this, link));
        }
    }

    public partial class BarSubItem : BarItem, BarLinksHolder, ILinksOwner
    {
        private readonly BarItemLinkCollection itemLinks;
        private readonly LinksInfo linksPersistInfo;

        public BarSubItem()
        {
            itemLinks = new BarItemLinkCollection(this);
            linksPersistInfo = new LinksInfo(itemLinks);
        }

        /// <summary>Raised when the sub menu opens.</summary>
        public event EventHandler Popup;

        public LinksInfo LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        BarManager ILinksOwner.Manager
        {
            get { return Manager; }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void RemoveLink(BarItemLink link)
        {
            itemLinks.Remove(link);
        }

        internal void OnPopup()
        {
            if (Popup != null)
                Popup(this, EventArgs.Empty);
        }

        void ILinksOwner.LinksChanged()
        {
            if (Manager != null)
                Manager.StructureChanged();
        }
    }

    /// <summary>Shows one menu entry for each MDI child of the manager's form.</summary>
    public partial class BarMdiChildrenListItem : BarItem
    {
    }

    /// <summary>Base of what a bar button can drop down.</summary>
    public abstract class PopupControl : Component
    {
        public event EventHandler CloseUp;

        public abstract void ShowPopup(Point screenPoint);

        protected virtual void OnCloseUp(EventArgs e)
        {
            if (CloseUp != null)
                CloseUp(this, e);
        }

        internal void RaiseCloseUp()
        {
            OnCloseUp(EventArgs.Empty);
        }
    }

    /// <summary>A context menu made of item links.</summary>
    public partial class PopupMenu : PopupControl, BarLinksHolder, ILinksOwner
    {
        private readonly BarItemLinkCollection itemLinks;
        private ContextMenuStrip menu;

        public PopupMenu(BarManager manager)
        {
            Manager = manager;
            itemLinks = new BarItemLinkCollection(this);
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        internal BarManager Manager { get; set; }

        BarManager ILinksOwner.Manager
        {
            get { return Manager; }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void RemoveLink(BarItemLink link)
        {
            itemLinks.Remove(link);
        }

        public override void ShowPopup(Point screenPoint)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                menu.Closed += delegate { RaiseCloseUp(); };
            }
            BarLinkUI.Fill(menu.Items, itemLinks, Manager, true);
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && menu != null)
            {
                BarLinkUI.Clear(menu.Items);
                menu.Dispose();
                menu = null;
            }
            base.Dispose(disposing);
        }

        void ILinksOwner.LinksChanged()
        {
        }
    }
}
