// Stand-in for DevExpress XtraNavBar (own code written from the callers).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// An explorer bar: each group is a caption header followed, when expanded, by one link per visible item
    /// (LargeIconsText) or by the group's ControlContainer (ControlContainer). A click on a link raises the item's
    /// LinkClicked; a click on a header goes to the view's DoGroupClick.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Margins, header height and link height are fixed pixel sizes here, while DevExpress
        /// takes them from the paint style in use.
        /// </summary>
        private const int SideMargin = 8;
        private const int HeaderHeight = 25;
        private const int LinkHeight = 22;
        private static readonly Color LinkColor = Color.FromArgb(0, 51, 153);

        private readonly NavGroupCollection groups;
        private readonly NavItemCollection items;
        private readonly NavBarAppearances appearance = new NavBarAppearances();
        private readonly NavPaneOptions optionsNavPane = new NavPaneOptions();
        private readonly List<KeyValuePair<Rectangle, NavBarHitInfo>> hitAreas = new List<KeyValuePair<Rectangle, NavBarHitInfo>>();
        private readonly List<Rectangle> linkBodies = new List<Rectangle>();
        private readonly ToolTip toolTip = new ToolTip();
        private BaseViewInfoRegistrator view;
        private NavBarViewInfo viewInfo;
        private BaseNavGroupPainter groupPainter;
        private NavBarItemLink hotLink;
        private int initCount;

        public NavBarControl()
        {
            groups = new NavGroupCollection(this);
            items = new NavItemCollection(this);
            ExplorerBarGroupInterval = 10;
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            View = new ExplorerBarViewInfoRegistrator();
        }

        /// <summary>
        /// This stub never raises the event, while DevExpress raises it before it restores a saved
        /// layout so that a handler can compare LayoutVersion and allow or refuse the load.
        /// </summary>
        public event LayoutAllowEventHandler BeforeLoadLayout;

        public NavGroupCollection Groups
        {
            get { return groups; }
        }

        public NavItemCollection Items
        {
            get { return items; }
        }

        public NavBarAppearances Appearance
        {
            get { return appearance; }
        }

        public NavPaneOptions OptionsNavPane
        {
            get { return optionsNavPane; }
        }

        /// <summary>
        /// Only stored here: nothing in this stub reads it to pick or draw the group.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }

        public int ExplorerBarGroupInterval { get; set; }

        /// <summary>
        /// Only stored here, because layouts are never saved or restored in this stub.
        /// </summary>
        public string LayoutVersion { get; set; }

        public BaseViewInfoRegistrator View
        {
            get { return view; }
            set
            {
                view = value ?? new ExplorerBarViewInfoRegistrator();
                ResetStyles();
            }
        }

        /// <summary>Creates the view info and group painter of the current View anew.</summary>
        public void ResetStyles()
        {
            viewInfo = view.CreateViewInfo(this);
            groupPainter = view.CreateGroupPainter(this);
            Invalidate();
        }

        /// <summary>Layouts are never saved by this stand-in, so there is nothing to restore.</summary>
        public void RestoreFromXml(string xmlFile)
        {
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            if (initCount > 0)
                return;
            UpdateLayout();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutChanged();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            LayoutChanged();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            LayoutChanged();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (appearance.Background.Options.UseBackColor)
                BackColor = appearance.Background.BackColor;
            LayoutChanged();
        }

        /// <summary>Places the group containers and records the header and link areas (in client coordinates).</summary>
        private void UpdateLayout()
        {
            hitAreas.Clear();
            linkBodies.Clear();
            int width = ClientSize.Width - 2 * SideMargin;
            int y = ExplorerBarGroupInterval + AutoScrollPosition.Y;
            int top = y;
            foreach (NavBarGroup group in groups)
            {
                hitAreas.Add(new KeyValuePair<Rectangle, NavBarHitInfo>(new Rectangle(SideMargin, y, width, HeaderHeight), new NavBarHitInfo(group, null)));
                y += HeaderHeight;
                NavBarGroupControlContainer container = group.ControlContainer;
                bool showContainer = group.Expanded && group.GroupStyle == NavBarGroupStyle.ControlContainer && container != null;
                if (container != null)
                {
                    if (container.Parent != this)
                        Controls.Add(container);
                    container.Visible = showContainer;
                }
                if (showContainer)
                {
                    int height = group.GroupClientHeight > 0 ? group.GroupClientHeight : container.Height;
                    container.Bounds = new Rectangle(SideMargin + 1, y, width - 2, height);
                    y += height;
                }
                else if (group.Expanded && group.GroupStyle == NavBarGroupStyle.LargeIconsText)
                {
                    int bodyTop = y;
                    y += 4;
                    foreach (NavBarItemLink link in group.ItemLinks)
                    {
                        link.Item.NavBar = this;
                        if (!link.Item.Visible)
                            continue;
                        hitAreas.Add(new KeyValuePair<Rectangle, NavBarHitInfo>(new Rectangle(SideMargin, y, width, LinkHeight), new NavBarHitInfo(group, link)));
                        y += LinkHeight;
                    }
                    y += 4;
                    linkBodies.Add(new Rectangle(SideMargin, bodyTop, width, y - bodyTop));
                }
                y += ExplorerBarGroupInterval;
            }
            Size minSize = new Size(0, y - top + ExplorerBarGroupInterval);
            if (AutoScrollMinSize != minSize)
                AutoScrollMinSize = minSize;
        }

        private NavBarHitInfo HitTest(Point point)
        {
            foreach (KeyValuePair<Rectangle, NavBarHitInfo> area in hitAreas)
            {
                if (area.Key.Contains(point))
                    return area.Value;
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color groupBack = appearance.GroupBackground.Options.UseBackColor ? appearance.GroupBackground.BackColor : SystemColors.Window;
            Color itemBack = appearance.Item.Options.UseBackColor ? appearance.Item.BackColor : groupBack;
            using (Font headerFont = new Font(Font, FontStyle.Bold))
            using (Font hotFont = new Font(Font, FontStyle.Underline))
            {
                foreach (Rectangle body in linkBodies)
                {
                    using (Brush brush = new SolidBrush(groupBack))
                        g.FillRectangle(brush, body);
                    g.DrawRectangle(SystemPens.ControlDark, body.X, body.Y, body.Width - 1, body.Height - 1);
                }
                foreach (KeyValuePair<Rectangle, NavBarHitInfo> area in hitAreas)
                {
                    Rectangle r = area.Key;
                    NavBarHitInfo hit = area.Value;
                    if (hit.Link == null)
                    {
                        using (Brush brush = new SolidBrush(SystemColors.ActiveCaption))
                            g.FillRectangle(brush, r);
                        Rectangle text = new Rectangle(r.X + 6, r.Y, r.Width - 30, r.Height);
                        TextRenderer.DrawText(g, hit.Group.Caption, headerFont, text, SystemColors.ActiveCaptionText,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                        groupPainter.DrawOpenCloseButton(g, new Rectangle(r.Right - 22, r.Y, 18, r.Height), hit.Group.Expanded, SystemColors.ActiveCaptionText);
                    }
                    else
                    {
                        if (itemBack != groupBack)
                        {
                            using (Brush brush = new SolidBrush(itemBack))
                                g.FillRectangle(brush, r.X + 1, r.Y, r.Width - 2, r.Height);
                        }
                        Rectangle text = new Rectangle(r.X + 12, r.Y, r.Width - 16, r.Height);
                        TextRenderer.DrawText(g, hit.Link.Item.Caption, hit.Link == hotLink ? hotFont : Font, text, LinkColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavBarHitInfo hit = HitTest(e.Location);
            NavBarItemLink link = hit != null ? hit.Link : null;
            Cursor = hit != null ? Cursors.Hand : Cursors.Default;
            if (link != hotLink)
            {
                hotLink = link;
                toolTip.SetToolTip(this, link != null ? link.Item.Hint : null);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hotLink != null)
            {
                hotLink = null;
                Invalidate();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            NavBarHitInfo hit = HitTest(e.Location);
            if (hit == null)
                return;
            if (hit.Link != null)
                hit.Link.Item.RaiseLinkClicked(this, hit.Link);
            else
                viewInfo.GroupClick(hit);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
