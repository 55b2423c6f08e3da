// Stand-in for DevExpress XtraBars (own code written from the callers).
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>Something that holds item links: a bar, a sub menu or a popup menu.</summary>
    public interface BarLinksHolder
    {
        BarItemLinkCollection ItemLinks { get; }

        BarItemLink AddItem(BarItem item);

        void RemoveLink(BarItemLink link);
    }

    internal interface ILinksOwner
    {
        BarManager Manager { get; }

        void LinksChanged();
    }

    public partial class Bar : BarLinksHolder, ILinksOwner
    {
        private readonly BarItemLinkCollection itemLinks;
        private readonly LinksInfo linksPersistInfo;
        private readonly BarOptions optionsBar = new BarOptions();
        private bool visible = true;

        public Bar()
        {
            itemLinks = new BarItemLinkCollection(this);
            linksPersistInfo = new LinksInfo(itemLinks);
            DockStyle = BarDockStyle.Top;
        }

        public string BarName { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public Point FloatLocation { get; set; }

        public string Text { get; set; }

        public BarOptions OptionsBar
        {
            get { return optionsBar; }
        }

        public LinksInfo LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Manager != null)
                    Manager.BarVisibleChanged(this);
            }
        }

        public bool IsMainMenu
        {
            get { return Manager != null && Manager.MainMenu == this; }
        }

        public bool IsStatusBar
        {
            get { return Manager != null && Manager.StatusBar == this; }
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

        void ILinksOwner.LinksChanged()
        {
            if (Manager != null)
                Manager.StructureChanged();
        }
    }

    public class BarOptions
    {
        public BarOptions()
        {
            DrawDragBorder = true;
        }

        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; private set; }
    }

    /// <summary>The designer's list of links; each entry adds the matching link to the holder's ItemLinks.</summary>
    public class LinksInfo : OwnedCollection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection itemLinks;

        internal LinksInfo(BarItemLinkCollection itemLinks)
        {
            this.itemLinks = itemLinks;
        }

        protected override void Attach(LinkPersistInfo item)
        {
            BarItemLink link = new BarItemLink(item.Item);
            link.BeginGroup = item.BeginGroup;
            itemLinks.Add(link);
        }

        protected override void Detach(LinkPersistInfo info)
        {
            foreach (BarItemLink link in itemLinks)
            {
                if (link.Item == info.Item)
                {
                    itemLinks.Remove(link);
                    return;
                }
            }
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; set; }

        internal BarItemLinkCollection Collection { get; set; }

        internal BarManager Manager
        {
            get { return Collection != null ? Collection.Owner.Manager : null; }
        }
    }

    /// <summary>The links of one holder; keeps each item's Links in step.</summary>
    public class BarItemLinkCollection : OwnedCollection<BarItemLink>
    {
        internal BarItemLinkCollection(ILinksOwner owner)
        {
            Owner = owner;
        }

        internal ILinksOwner Owner { get; private set; }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }

        protected override void Attach(BarItemLink item)
        {
            item.Collection = this;
            item.Item.Links.Register(item);
        }

        protected override void Detach(BarItemLink link)
        {
            link.Item.Links.Unregister(link);
            link.Collection = null;
        }

        protected override void Changed()
        {
            Owner.LinksChanged();
        }

        protected override void SetItem(int index, BarItemLink item)
        {
            Detach(this[index]);
            base.SetItem(index, item);
            Attach(item);
            Changed();
        }
    }

    /// <summary>All links that show one item; Clear removes them from their holders.</summary>
    public class BarItemLinkReadOnlyCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        public int Count
        {
            get { return links.Count; }
        }

        public BarItemLink this[int index]
        {
            get { return links[index]; }
        }

        public void Clear()
        {
            foreach (BarItemLink link in links.ToArray())
            {
                if (link.Collection != null)
                    link.Collection.Remove(link);
            }
            links.Clear();
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Register(BarItemLink link)
        {
            links.Add(link);
        }

        internal void Unregister(BarItemLink link)
        {
            links.Remove(link);
        }
    }
}
