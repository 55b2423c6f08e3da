// Stand-in for DevExpress XtraEditors (own code written from the callers).
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : ISupportInitialize
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        /// <summary>
        /// The mask settings are only stored. ButtonEdit applies no mask to typed text, whereas
        /// DevExpress edits and formats the text by its mask.
        /// </summary>
        private readonly MaskProperties mask = new MaskProperties();
        private bool readOnly;

        internal event EventHandler Changed;

        public RepositoryItemButtonEdit()
        {
            buttons.Changed += delegate { OnChanged(); };
        }

        public EditorButtonCollection Buttons
        {
            get { return buttons; }
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }

        public MaskProperties Mask
        {
            get { return mask; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                OnChanged();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemPictureEdit : ISupportInitialize
    {
        private PictureSizeMode sizeMode;

        internal event EventHandler Changed;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public bool ShowPlaceHolders { get; set; } = true;

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
