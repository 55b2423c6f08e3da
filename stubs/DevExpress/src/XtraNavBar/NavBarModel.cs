// Stand-in for DevExpress XtraNavBar (own code written from the callers).
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        LargeIconsText,
        ControlContainer
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    /// <summary>What was hit: a group header (Link null) or a link of a group.</summary>
    public class NavBarHitInfo
    {
        internal NavBarHitInfo(NavBarGroup group, NavBarItemLink link)
        {
            Group = group;
            Link = link;
        }

        public NavBarGroup Group { get; private set; }

        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarItem
    {
        private bool visible = true;

        public event NavBarLinkEventHandler LinkClicked;

        public string Caption { get; set; }

        public string Hint { get; set; }

        public string Name { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (NavBar != null)
                    NavBar.LayoutChanged();
            }
        }

        internal NavBarControl NavBar { get; set; }

        internal void RaiseLinkClicked(object sender, NavBarItemLink link)
        {
            if (LinkClicked != null)
                LinkClicked(sender, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    public class NavBarGroup
    {
        private readonly NavLinkCollection itemLinks;
        private bool expanded;
        private int groupClientHeight;
        private NavBarGroupStyle groupStyle;
        private NavBarGroupControlContainer controlContainer;

        public NavBarGroup()
        {
            itemLinks = new NavLinkCollection(this);
        }

        public string Caption { get; set; }

        public string Name { get; set; }

        public NavLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                Changed();
            }
        }

        public int GroupClientHeight
        {
            get { return groupClientHeight; }
            set
            {
                groupClientHeight = value;
                Changed();
            }
        }

        public NavBarGroupStyle GroupStyle
        {
            get { return groupStyle; }
            set
            {
                groupStyle = value;
                Changed();
            }
        }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set
            {
                controlContainer = value;
                Changed();
            }
        }

        internal NavBarControl NavBar { get; set; }

        internal void Changed()
        {
            if (NavBar != null)
                NavBar.LayoutChanged();
        }
    }

    /// <summary>The panel that a ControlContainer group shows below its header.</summary>
    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl navBar;

        internal NavGroupCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
                Add(group);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            item.NavBar = navBar;
            base.InsertItem(index, item);
            navBar.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].NavBar = null;
            base.RemoveItem(index);
            navBar.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (NavBarGroup group in this)
                group.NavBar = null;
            base.ClearItems();
            navBar.LayoutChanged();
        }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        private readonly NavBarControl navBar;

        internal NavItemCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, NavBarItem item)
        {
            item.NavBar = navBar;
            base.InsertItem(index, item);
        }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink link in links)
                Add(link);
        }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            group.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            group.Changed();
        }
    }

    public class NavBarAppearances
    {
        private readonly AppearanceObject background = new AppearanceObject();
        private readonly AppearanceObject groupBackground = new AppearanceObject();
        private readonly AppearanceObject item = new AppearanceObject();

        public AppearanceObject Background
        {
            get { return background; }
        }

        public AppearanceObject GroupBackground
        {
            get { return groupBackground; }
        }

        public AppearanceObject Item
        {
            get { return item; }
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }
}
