// Stand-in for DevExpress XtraEditors (own code written from the callers).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Glyph
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom
    }

    public enum BorderStyles
    {
        Default,
        Simple
    }

    public class EditorButton
    {
        public EditorButton()
        {
            Kind = ButtonPredefines.Ellipsis;
            Width = -1;
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Only kind, caption, width, enabled and visible are kept. Image, shortcut, tool tip, tag,
        /// side and appearance are dropped, unlike DevExpress.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;

        /// <summary>
        /// Only AddRange raises Changed. Add or Remove leaves the shown buttons unchanged, unlike
        /// DevExpress.
        /// </summary>
        public new void AddRange(IEnumerable<EditorButton> buttons)
        {
            base.AddRange(buttons);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; private set; }

        public CheckState State { get; private set; }
    }
}
