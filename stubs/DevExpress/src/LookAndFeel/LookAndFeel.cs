// Stand-in for DevExpress LookAndFeel (own code written from the callers).
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }

    public class UserLookAndFeel
    {
        private LookAndFeelStyle style = LookAndFeelStyle.Skin;

        public event EventHandler StyleChanged;

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public bool UseWindowsXPTheme { get; set; }

        public UserLookAndFeel ParentLookAndFeel { get; set; }

        public LookAndFeelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                if (StyleChanged != null)
                    StyleChanged(this, EventArgs.Empty);
            }
        }

        public void SetDefaultStyle()
        {
            UseWindowsXPTheme = false;
            Style = LookAndFeelStyle.Skin;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        /// <summary>
        /// This is a separate instance owned by this component, whereas in DevExpress this property
        /// gives the application-wide UserLookAndFeel.Default.
        /// </summary>
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return lookAndFeel; }
        }
    }
}
