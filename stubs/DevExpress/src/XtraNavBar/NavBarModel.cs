// Stand-in for DevExpress XtraNavBar (own code written from the callers).
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Holds only two of the DevExpress group styles.
    /// </summary>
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

    public class NavGroupCollection : OwnedCollection<NavBarGroup>
    {
        private readonly NavBarControl navBar;

        internal NavGroupCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        protected override void Attach(NavBarGroup item)
        {
            item.NavBar = navBar;
        }

        protected override void Detach(NavBarGroup item)
        {
            item.NavBar = null;
        }

        protected override void Changed()
        {
            navBar.LayoutChanged();
        }
    }

    public class NavItemCollection : OwnedCollection<NavBarItem>
    {
        private readonly NavBarControl navBar;

        internal NavItemCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        protected override void Attach(NavBarItem item)
        {
            item.NavBar = navBar;
        }
    }

    public class NavLinkCollection : OwnedCollection<NavBarItemLink>
    {
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        protected override void Changed()
        {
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
        /// <summary>
        /// Stored only: this stub draws nothing with it, while DevExpress uses it for the width of
        /// the navigation pane when it is expanded.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }
}
