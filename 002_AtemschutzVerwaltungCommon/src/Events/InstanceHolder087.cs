using DevExpress.Utils.Drawing;

namespace App.Events
{
    /// <summary>
    /// Obfuscator proxy: the painter for a group's open/close button, one that draws nothing.
    /// </summary>
    internal static class InstanceHolder087
    {
        internal static ObjectPainter Create()
        {
            return new ObjectPainter();
        }
    }
}
