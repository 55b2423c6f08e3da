// Stand-in for DevExpress XtraNavBar.ViewInfo (own code written from the callers).
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>A NavBarControl view: makes the view info (behaviour) and the group painter of the control.</summary>
    public abstract class BaseViewInfoRegistrator
    {
        public virtual NavBarViewInfo CreateViewInfo(NavBarControl navBar)
        {
            return new NavBarViewInfo(navBar);
        }

        public virtual BaseNavGroupPainter CreateGroupPainter(NavBarControl navBar)
        {
            return new BaseNavGroupPainter(navBar);
        }
    }

    public class ExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }

    public class AdvExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public override NavBarViewInfo CreateViewInfo(NavBarControl navBar)
        {
            return new AdvExplorerBarNavBarViewInfo(navBar);
        }

        public override BaseNavGroupPainter CreateGroupPainter(NavBarControl navBar)
        {
            return new AdvExplorerBarNavGroupPainter(navBar);
        }
    }

    public class NavBarViewInfo
    {
        /// <summary>
        /// The navBar argument is dropped in this stub; the DevExpress view info keeps the control
        /// it belongs to and exposes it as its NavBar property.
        /// </summary>
        public NavBarViewInfo(NavBarControl navBar)
        {
        }

        /// <summary>A click on a group header: expands or collapses the group.</summary>
        protected virtual void DoGroupClick(NavBarHitInfo hitInfo)
        {
            hitInfo.Group.Expanded = !hitInfo.Group.Expanded;
        }

        internal void GroupClick(NavBarHitInfo hitInfo)
        {
            DoGroupClick(hitInfo);
        }
    }

    public class AdvExplorerBarNavBarViewInfo : NavBarViewInfo
    {
        public AdvExplorerBarNavBarViewInfo(NavBarControl navBar)
            : base(navBar)
        {
        }
    }

    public class BaseNavGroupPainter
    {
        private ObjectPainter openCloseButtonPainter;
        private bool created;

        public BaseNavGroupPainter(NavBarControl navBar)
        {
        }

        /// <summary>The painter of the expand/collapse button in group headers.</summary>
        protected virtual ObjectPainter CreateOpenCloseButtonPainter()
        {
            return new OpenCloseButtonPainter();
        }

        internal void DrawOpenCloseButton(Graphics graphics, Rectangle bounds, bool expanded, Color color)
        {
            if (!created)
            {
                openCloseButtonPainter = CreateOpenCloseButtonPainter();
                created = true;
            }
            OpenCloseButtonPainter painter = openCloseButtonPainter as OpenCloseButtonPainter;
            if (painter != null)
                painter.Draw(graphics, bounds, expanded, color);
        }
    }

    public class AdvExplorerBarNavGroupPainter : BaseNavGroupPainter
    {
        public AdvExplorerBarNavGroupPainter(NavBarControl navBar)
            : base(navBar)
        {
        }
    }

    /// <summary>Draws a chevron: up when the group is expanded, down when collapsed.</summary>
    internal class OpenCloseButtonPainter : ObjectPainter
    {
        internal void Draw(Graphics graphics, Rectangle bounds, bool expanded, Color color)
        {
            int cx = bounds.X + bounds.Width / 2;
            int cy = bounds.Y + bounds.Height / 2;
            Point[] points = expanded
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx, cy - 2), new Point(cx + 4, cy + 2) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx, cy + 2), new Point(cx + 4, cy - 2) };
            using (Pen pen = new Pen(color, 2))
                graphics.DrawLines(pen, points);
        }
    }
}
