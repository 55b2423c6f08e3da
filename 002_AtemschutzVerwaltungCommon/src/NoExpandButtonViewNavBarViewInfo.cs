/*
 * View info for an AdvExplorerBar-style NavBarControl that skips the base class's group-click
 * handling, while every other layout and hit-test behaviour comes from the base view info.
 */
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using System.Web;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    namespace NavBarViews
    {
        public class NoExpandButtonViewNavBarViewInfo : AdvExplorerBarNavBarViewInfo
        {
            public NoExpandButtonViewNavBarViewInfo(NavBarControl navBar)
                : base(navBar)
            {

            }

            //Deative ExpandButton click
            protected override void DoGroupClick(NavBarHitInfo hitInfo)
            {
                //nothing todo...
            }
        }
    }
}
