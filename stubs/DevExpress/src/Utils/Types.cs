// Stand-in for DevExpress Utils (own code written from the callers).
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public delegate void LayoutAllowEventHandler(object sender, LayoutAllowEventArgs e);

    public class LayoutAllowEventArgs : EventArgs
    {
        public LayoutAllowEventArgs(string previousVersion)
        {
            PreviousVersion = previousVersion;
            Allow = true;
        }

        public string PreviousVersion { get; private set; }

        public bool Allow { get; set; }
    }
}
