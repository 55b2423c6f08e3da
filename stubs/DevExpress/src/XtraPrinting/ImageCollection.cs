// Stand-in for DevExpress Utils (own code written from the callers: the 005 print preview files).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class Images : Collection<Image>
    {
    }

    /// <summary>Serialized image strip of an ImageCollection (as kept in .resx files).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(Image[] images)
        {
            Images = images;
        }

        public Image[] Images { get; private set; }
    }

    /// <summary>A list of equally sized images for bar items and list boxes.</summary>
    public class ImageCollection : Component, ISupportInitialize, IList
    {
        readonly Images images = new Images();
        ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
            ImageSize = new Size(16, 16);
        }

        public ImageCollection(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Images Images
        {
            get { return images; }
        }

        public Size ImageSize { get; set; }

        public Color TransparentColor { get; set; }

        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                images.Clear();
                if (value != null)
                    foreach (Image image in value.Images)
                        images.Add(image);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        IList List
        {
            get { return images; }
        }

        public int Count
        {
            get { return images.Count; }
        }

        object IList.this[int index]
        {
            get { return images[index]; }
            set { List[index] = value; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return List.SyncRoot; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        int IList.Add(object value)
        {
            return List.Add(value);
        }

        void IList.Clear()
        {
            images.Clear();
        }

        bool IList.Contains(object value)
        {
            return List.Contains(value);
        }

        int IList.IndexOf(object value)
        {
            return List.IndexOf(value);
        }

        void IList.Insert(int index, object value)
        {
            List.Insert(index, value);
        }

        void IList.Remove(object value)
        {
            List.Remove(value);
        }

        void IList.RemoveAt(int index)
        {
            images.RemoveAt(index);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            List.CopyTo(array, index);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return images.GetEnumerator();
        }
    }
}
