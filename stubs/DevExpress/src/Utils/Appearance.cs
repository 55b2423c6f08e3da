// Stand-in for DevExpress Utils (own code written from the callers).
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private readonly AppearanceOptions options = new AppearanceOptions();

        /// <summary>
        /// Setting this leaves UseBackColor unchanged; DevExpress sets it true.
        /// </summary>
        public Color BackColor { get; set; }

        public AppearanceOptions Options
        {
            get { return options; }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
