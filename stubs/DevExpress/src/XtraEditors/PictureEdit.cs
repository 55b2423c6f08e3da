// Stand-in for DevExpress XtraEditors (own code written from the callers).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        public PictureEdit()
        {
            BorderStyle = BorderStyle.FixedSingle;
            properties.Changed += delegate
            {
                SizeMode = properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom
                    : properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                    : PictureBoxSizeMode.Normal;
            };

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Laden...", null, delegate { LoadImage(); });
            menu.Items.Add("Löschen", null, delegate { Image = null; OnEditValueChanged(); });
            ContextMenuStrip = menu;
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return properties; }
        }

        private void LoadImage()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Bilder|*.bmp;*.gif;*.jpg;*.jpeg;*.png|Alle Dateien|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    using (Stream stream = File.OpenRead(dialog.FileName))
                    using (Image image = Image.FromStream(stream))
                    {
                        Image = new Bitmap(image);
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("Die Datei konnte nicht als Bild geladen werden.");
                    return;
                }
            }
            OnEditValueChanged();
        }

        /// <summary>Raised when the user loads or clears the picture.</summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Only the menu's load and clear items call this. Setting Image in code raises nothing,
        /// unlike DevExpress, where any change of the edit value raises EditValueChanged.
        /// </summary>
        private void OnEditValueChanged()
        {
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
        }
    }
}
