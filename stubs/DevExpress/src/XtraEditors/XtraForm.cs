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
