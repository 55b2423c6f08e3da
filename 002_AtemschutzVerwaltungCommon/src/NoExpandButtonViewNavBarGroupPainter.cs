/*
 * Paints navigation bar groups in the advanced explorer-bar style, but replaces the painter used
 * for each group's open/close button.
 */
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using App.Events;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    namespace NavBarViews
    {
        public class NoExpandButtonViewNavBarGroupPainter : AdvExplorerBarNavGroupPainter
        {
            public NoExpandButtonViewNavBarGroupPainter(NavBarControl navBar)
                : base(navBar)
            {

            }

            /// <summary>
            /// Returns a bare ObjectPainter in place of the explorer-bar button painter, so group
            /// headers do not get the styled expand/collapse glyph.
            /// </summary>
            protected override ObjectPainter CreateOpenCloseButtonPainter()
            {
                return new ObjectPainter();
            }
        }
    }
}
