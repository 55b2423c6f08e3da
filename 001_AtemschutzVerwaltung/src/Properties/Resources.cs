/*
 * Supplies the wizards' images and a few fixed German texts. Every image access builds a new white
 * bitmap at the size for its use.
 */
using System.Drawing;

namespace FenlaLia.AtemschutzVerwaltung.v1.Properties
{
    /// <summary>
    /// The program's resources. The original images are not part of the sources: each image is a blank placeholder
    /// of the size the wizards draw it in.
    /// </summary>
    internal static class Resources
    {
        internal static Image Wizard_Header
        {
            get { return Blank(48, 48); }
        }

        internal static Image Wizard_Image
        {
            get { return Blank(164, 300); }
        }

        /// <summary>
        /// AssistentKopf and AssistentKopfbild both give the 48 by 48 header image; AssistentBild
        /// gives the 164 by 300 one.
        /// </summary>
        internal static Image AssistentKopf
        {
            get { return Wizard_Header; }
        }

        internal static Image AssistentKopfbild
        {
            get { return Wizard_Header; }
        }

        internal static Image AssistentBild
        {
            get { return Wizard_Image; }
        }

        internal static string VersionFileError
        {
            get { return "Die Lizenzdaten konnten nicht gelesen werden."; }
        }

        internal static string GeraetetraegerDatenNichtVorhanden
        {
            get { return "Zu Ihren Suchangaben gibt es keinen Einsatz."; }
        }

        internal static string Ja
        {
            get { return "Ja"; }
        }

        private static Image Blank(int width, int height)
        {
            // A new Bitmap is made on each call, so each caller gets its own image and is
            // responsible for disposing it.
            Bitmap image = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                // Without the clear, a new bitmap would be transparent, not white.
                graphics.Clear(Color.White);
            }
            return image;
        }
    }
}
