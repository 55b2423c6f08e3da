using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    namespace NavBarViews
    {
        /// <summary>
        /// The explorer-bar view whose groups cannot be collapsed: it hands out the view info and group painter without expand buttons.
        /// </summary>
        public class NoExpandButtonViewInfoRegistrator : AdvExplorerBarViewInfoRegistrator
        {
            public override NavBarViewInfo CreateViewInfo(NavBarControl navBar)
            {
                return new NoExpandButtonViewNavBarViewInfo(navBar);
            }

            public override BaseNavGroupPainter CreateGroupPainter(NavBarControl navBar)
            {
                return new NoExpandButtonViewNavBarGroupPainter(navBar);
            }
        }
    }
}
