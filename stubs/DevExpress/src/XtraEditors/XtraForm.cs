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
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    public class DropDownButton : Button
    {
        /// <summary>The menu shown below the button when it is clicked.</summary>
        public DevExpress.XtraBars.PopupMenu DropDownControl { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl != null)
                DropDownControl.ShowPopup(PointToScreen(new System.Drawing.Point(0, Height)));
        }
    }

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
