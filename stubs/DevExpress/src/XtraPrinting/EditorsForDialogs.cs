// Stand-in for DevExpress XtraEditors and Utils (own code written from the callers: the 005 header/footer and bar items dialogs).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum ToolTipIconType
    {
        None,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Warning,
        WindLogo
    }

    /// <summary>The tooltip (text, title, icon) of an editor control.</summary>
    internal sealed class ControlToolTip
    {
        readonly System.Windows.Forms.Control control;
        readonly ToolTip toolTip = new ToolTip();
        string text;

        public ControlToolTip(System.Windows.Forms.Control control)
        {
            this.control = control;
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                toolTip.SetToolTip(control, value);
            }
        }

        public string Title
        {
            get { return toolTip.ToolTipTitle; }
            set { toolTip.ToolTipTitle = value ?? string.Empty; }
        }

        public ToolTipIconType IconType
        {
            get { return (ToolTipIconType)(int)toolTip.ToolTipIcon; }
            set
            {
                // Only the error, warning, information and no-icon styles can be shown here, so
                // Question and Application both show the information icon, while DevExpress shows
                // a question mark and the application icon for them.
                toolTip.ToolTipIcon = value == ToolTipIconType.Error || value == ToolTipIconType.Hand ? ToolTipIcon.Error :
                    value == ToolTipIconType.Warning || value == ToolTipIconType.Exclamation ? ToolTipIcon.Warning :
                    value == ToolTipIconType.None ? ToolTipIcon.None : ToolTipIcon.Info;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType
    {
        Default,
        None,
        Strong,
        Optimistic
    }

    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom
    }
}

namespace DevExpress.Utils.Frames
{
    /// <summary>A flat property grid that can show the events tab.</summary>
    public class PropertyGridEx : PropertyGrid
    {
        public bool DrawFlat { get; set; }

        public void ShowEvents(bool show)
        {
            foreach (var tab in PropertyTabs)
            {
                if (tab is System.Windows.Forms.Design.EventsTab && show)
                    return;
            }
            if (show)
                PropertyTabs.AddTabType(typeof(System.Windows.Forms.Design.EventsTab));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public bool ReadOnly { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// These mask settings are only stored, and nothing in this class applies them, while a
    /// DevExpress TextEdit checks typed input against its mask.
    /// </summary>
    public class TextEditMaskProperties
    {
        public DevExpress.XtraEditors.Mask.AutoCompleteType AutoComplete { get; set; }

        public bool BeepOnError { get; set; }

        public string EditMask { get; set; }

        public bool IgnoreMaskBlank { get; set; } = true;

        public DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }

        public char PlaceHolder { get; set; } = '_';

        public bool SaveLiteral { get; set; } = true;

        public bool ShowPlaceHolders { get; set; } = true;

        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public string AccessibleDescription { get; set; }

        public string AccessibleName { get; set; }

        public bool AutoHeight { get; set; } = true;

        public string NullText { get; set; }

        public TextEditMaskProperties Mask { get; } = new TextEditMaskProperties();
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class TextOptionsAppearance
    {
        public TextOptionsAppearanceOptions Options { get; } = new TextOptionsAppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class TextOptionsAppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;

        /// <summary>
        /// The alignment set through Appearance.TextOptions is stored but never passed to the
        /// owning TextBox, unlike ScrollBars; a DevExpress memo editor aligns its text by it when
        /// UseTextOptions is true.
        /// </summary>
        public TextOptionsAppearance Appearance { get; } = new TextOptionsAppearance();

        internal TextBox Owner { get; set; }

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set
            {
                scrollBars = value;
                if (Owner != null)
                    Owner.ScrollBars = value;
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        HorzAlignment imageAlignment;
        ControlToolTip toolTip;

        ControlToolTip Tip
        {
            get { return toolTip ?? (toolTip = new ControlToolTip(this)); }
        }

        public string ToolTip
        {
            get { return Tip.Text; }
            set { Tip.Text = value; }
        }

        public string ToolTipTitle
        {
            get { return Tip.Title; }
            set { Tip.Title = value; }
        }

        public ToolTipIconType ToolTipIconType
        {
            get { return Tip.IconType; }
            set { Tip.IconType = value; }
        }

        public HorzAlignment ImageAlignment
        {
            get { return imageAlignment; }
            set
            {
                imageAlignment = value;
                ImageAlign = value == HorzAlignment.Far ? ContentAlignment.MiddleRight : value == HorzAlignment.Near ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                TextImageRelation = value == HorzAlignment.Far ? TextImageRelation.TextBeforeImage : TextImageRelation.Overlay;
            }
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextBox
    {
        readonly RepositoryItemMemoEdit properties = new RepositoryItemMemoEdit();
        ControlToolTip toolTip;

        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
            properties.Owner = this;
        }

        /// <summary>
        /// Only Text is kept, so setting null reads back as an empty string and any other value
        /// reads back as its string form, while a DevExpress editor returns the object that was
        /// set.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        ControlToolTip Tip
        {
            get { return toolTip ?? (toolTip = new ControlToolTip(this)); }
        }

        public string ToolTip
        {
            get { return Tip.Text; }
            set { Tip.Text = value; }
        }

        public string ToolTipTitle
        {
            get { return Tip.Title; }
            set { Tip.Title = value; }
        }

        public ToolTipIconType ToolTipIconType
        {
            get { return Tip.IconType; }
            set { Tip.IconType = value; }
        }

        public RepositoryItemMemoEdit Properties
        {
            get { return properties; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every value, NoBorder included, gives a single-line border here, while a DevExpress
            // PanelControl draws no border for BorderStyles.NoBorder.
            set
            {
                borderStyle = value;
                base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ImageListBoxItem
    {
        public object Value { get; set; }

        public int ImageIndex { get; set; } = -1;

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }

    /// <summary>A list box whose items show an image of an image collection before their text.</summary>
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        public ImageListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 18;
        }

        /// <summary>An ImageCollection or ImageList.</summary>
        public object ImageList { get; set; }

        public int ItemCount
        {
            get { return Items.Count; }
        }

        Image GetImage(int index)
        {
            if (index < 0)
                return null;
            ImageCollection collection = ImageList as ImageCollection;
            if (collection != null)
                return index < collection.Images.Count ? collection.Images[index] : null;
            System.Windows.Forms.ImageList list = ImageList as System.Windows.Forms.ImageList;
            return list != null && index < list.Images.Count ? list.Images[index] : null;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            object item = Items[e.Index];
            ImageListBoxItem imageItem = item as ImageListBoxItem;
            Image image = imageItem != null ? GetImage(imageItem.ImageIndex) : null;
            int x = e.Bounds.Left + 2;
            if (image != null)
                e.Graphics.DrawImage(image, x, e.Bounds.Top + (e.Bounds.Height - 16) / 2, 16, 16);
            x += 20;
            TextRenderer.DrawText(e.Graphics, Convert.ToString(item), e.Font, new Rectangle(x, e.Bounds.Top, e.Bounds.Right - x, e.Bounds.Height),
                e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
