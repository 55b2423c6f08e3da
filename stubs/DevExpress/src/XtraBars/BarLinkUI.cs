// Stand-in for DevExpress XtraBars (own code written from the callers).
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Turns item links into ToolStripItems: menu entries inside menus, buttons on toolbars.</summary>
    internal static class BarLinkUI
    {
        /// <summary>
        /// Unlike DevExpress XtraBars, whose bars and menus are drawn by its own controls, this
        /// stub shows each link as a WinForms ToolStripItem. Drop-down contents are rebuilt from
        /// the links each time they open.
        /// </summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, BarManager manager, bool menu)
        {
            Clear(target);
            foreach (BarItemLink link in new List<BarItemLink>(links))
            {
                BarItem item = link.Item;
                if (link.BeginGroup && target.Count > 0)
                {
                    ToolStripSeparator separator = new ToolStripSeparator();
                    separator.Tag = link;
                    item.Register(separator);
                    target.Add(separator);
                }
                if (item is BarMdiChildrenListItem)
                {
                    AddMdiChildren(target, link, manager);
                    continue;
                }
                ToolStripItem ui = Create(link, manager, menu);
                ui.Tag = link;
                // shortcut keys are set before the item joins its menu, so that the menu registers them
                item.Register(ui);
                target.Add(ui);
            }
        }

        /// <summary>Drops the ToolStripItems of a collection, and their bond with their bar items.</summary>
        internal static void Clear(ToolStripItemCollection target)
        {
            ToolStripItem[] old = new ToolStripItem[target.Count];
            target.CopyTo(old, 0);
            target.Clear();
            foreach (ToolStripItem ui in old)
            {
                BarItemLink link = ui.Tag as BarItemLink;
                if (link != null)
                    link.Item.Unregister(ui);
                ToolStripDropDownItem dropDown = ui as ToolStripDropDownItem;
                if (dropDown != null)
                    Clear(dropDown.DropDownItems);
                ui.Dispose();
            }
        }

        private static ToolStripItem Create(BarItemLink link, BarManager manager, bool menu)
        {
            BarItem item = link.Item;

            BarSubItem subItem = item as BarSubItem;
            if (subItem != null)
            {
                ToolStripDropDownItem dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                Fill(dropDown.DropDownItems, subItem.ItemLinks, manager, true);
                dropDown.DropDownOpening += delegate
                {
                    Fill(dropDown.DropDownItems, subItem.ItemLinks, manager, true);
                    subItem.OnPopup();
                };
                return dropDown;
            }

            BarEditItem editItem = item as BarEditItem;
            if (editItem != null)
            {
                ToolStripTextBox box = new ToolStripTextBox();
                box.TextChanged += delegate { editItem.TextEdited(box.Text); };
                box.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) editItem.HideEditor(link); };
                box.Leave += delegate { editItem.HideEditor(link); };
                return box;
            }

            if (item is BarStaticItem)
            {
                if (menu)
                {
                    ToolStripMenuItem label = new ToolStripMenuItem();
                    label.Click += delegate { item.PerformClick(link); };
                    return label;
                }
                return new ToolStripStatusLabel();
            }

            BarButtonItem button = item as BarButtonItem;
            if (!menu && button != null && button.DropDownControl != null)
                return CreateSplitButton(link, button, manager);

            ToolStripItem clickable = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            clickable.Click += delegate { item.PerformClick(link); };
            return clickable;
        }

        private static ToolStripItem CreateSplitButton(BarItemLink link, BarButtonItem button, BarManager manager)
        {
            ToolStripSplitButton split = new ToolStripSplitButton();
            split.ButtonClick += delegate { button.PerformClick(link); };
            PopupMenu popupMenu = button.DropDownControl as PopupMenu;
            if (popupMenu != null)
            {
                Fill(split.DropDownItems, popupMenu.ItemLinks, manager, true);
                split.DropDownOpening += delegate { Fill(split.DropDownItems, popupMenu.ItemLinks, manager, true); };
                split.DropDownClosed += delegate { popupMenu.RaiseCloseUp(); };
                // in the overflow menu the arrow raises neither DropDownOpening nor MouseDown
                split.MouseUp += delegate(object sender, MouseEventArgs e) { if (split.IsOnOverflow && e.X >= split.ButtonBounds.Width) split.ShowDropDown(); };
            }
            else
            {
                // the arrow clicks the item as the main part does: its command shows the popup and takes the choice
                split.MouseUp += delegate(object sender, MouseEventArgs e)
                {
                    if (button.DropDownControl != null && e.X >= split.ButtonBounds.Width)
                        button.PerformClick(link);
                };
            }
            return split;
        }

        private static void AddMdiChildren(ToolStripItemCollection target, BarItemLink link, BarManager manager)
        {
            BarItem item = link.Item;
            Form parent = manager != null ? manager.HostForm : null;
            Form[] children = parent != null && parent.IsMdiContainer ? parent.MdiChildren : new Form[0];
            bool available = item.Visibility != BarItemVisibility.Never;
            if (children.Length == 0)
            {
                ToolStripMenuItem none = new ToolStripMenuItem(item.Caption);
                none.Enabled = false;
                none.Available = available;
                target.Add(none);
                return;
            }
            for (int i = 0; i < children.Length; i++)
            {
                Form child = children[i];
                ToolStripMenuItem entry = new ToolStripMenuItem("&" + (i + 1) + " " + child.Text);
                entry.Checked = child == parent.ActiveMdiChild;
                entry.Available = available;
                entry.Click += delegate { child.Activate(); };
                target.Add(entry);
            }
        }
    }
}
