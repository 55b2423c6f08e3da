// Stand-in for DevExpress XtraEditors (own code written from the callers).
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows a plain WinForms MessageBox, while DevExpress shows its own skinned message box.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    public class DropDownButton : Button
    {
        private const int ArrowWidth = 16;
        private bool onArrow;

        /// <summary>The menu shown below the button when its arrow part is clicked; the main part raises Click.</summary>
        public DevExpress.XtraBars.PopupMenu DropDownControl { get; set; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            onArrow = DropDownControl != null && e.X >= Width - ArrowWidth;
            base.OnMouseUp(e);
            onArrow = false;
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (onArrow)
                DropDownControl.ShowPopup(PointToScreen(new System.Drawing.Point(0, Height)));
            else
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl == null)
                return;
            int x = Width - ArrowWidth, y = Height / 2;
            e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDark, x, 4, x, Height - 5);
            e.Graphics.FillPolygon(System.Drawing.SystemBrushes.ControlText, new[] { new System.Drawing.Point(x + 4, y - 2), new System.Drawing.Point(x + 12, y - 2), new System.Drawing.Point(x + 8, y + 2) });
        }
    }

    /// <summary>
    /// Holds only two of the values that the DevExpress enum has.
    /// </summary>
    public enum ImageLocation
    {
        Default,
        MiddleCenter
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    internal static class ButtonPanelNamespace
    {
    }
}
